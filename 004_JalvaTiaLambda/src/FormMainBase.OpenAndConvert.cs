/*
 * Handles the main form's file work: reporting errors raised while saving, opening one data file
 * from a dialog or a given path, and batch-converting the files chosen in a dialog into new files
 * shown in a progress dialog. Every open and convert path shares the form's _dataManager. Each one
 * points the manager's storage at lambdaStorage and uses XML as the DB type. Where an Operation
 * flag is set, it goes back to なし in a finally block. Each batch runs in two stages for every
 * file: a pre-open and save-path confirmation on the form, then the conversion inside the progress
 * dialog's Worker delegate. The worker reports back through the dialog's DialogResult, its
 * Threadexception and the captured local variables. After a batch the last written output is
 * reopened and the menus reloaded; on failure the data is cleared and the menus are reset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO;
using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using System.Threading;

namespace JalvaTia.Lambda
{
	/// <summary>「Y=λX」メインフォームのベースです。</summary>
    public partial class FormMainBase : Form
    {
        #region 例外処理（全般）

        /// <summary>
        /// 保存処理時に発生した例外の処理を行います。
        /// </summary>
        /// <param name="ex_">発生した例外</param>
        public void ExceptionProcAtSave(LambdaException ex_)
        {
            // M12 is tested before the general judgment, so it gets its own message naming the
            // mandatory-field caption and returns without reaching JudgmentException.
            if (ex_.IsContainMessageID("M12"))
            {
                // For the Futo product type the caption gets a prefix naming the basic-info
                // section; other products pass the caption alone as the single argument.
                if (_dataManager.Product == ProductType.Futo)
                {
                    messageManagerLambda.MessageShow("M12", new string[] { "基本情報の" + LambdaMainProperty.MustInputFieldCaption });
                }
                else
                {
                    messageManagerLambda.MessageShow("M12", new string[] { LambdaMainProperty.MustInputFieldCaption });
                }
                return;
            }

            // JudgmentException maps the exception to a message ID for the normal situation; an
            // empty string means nothing is shown and the method simply returns.
            string messageID = ex_.JudgmentException(ExceptionSituation.通常);
            if (messageID != "")
            {
                // M17 takes two arguments, an empty first slot and the exception detail. After the
                // message, Application.Exit is called because processing cannot continue.
                if (messageID == "M17")
                {
                    // 処理の継続は絶対不可能
                    messageManagerLambda.MessageShow(messageID, new string[] { "", ex_.GetExceptionDetailString() });
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    // Any other returned ID is shown with the exception detail as its only
                    // argument.
                    messageManagerLambda.MessageShow(messageID, new string[] { ex_.GetExceptionDetailString() });
                }
            }
        }

        /// <summary>
        /// 自動保存処理時に発生した例外の処理を行います。
        /// </summary>
        /// <param name="ex_">発生した例外</param>
        private void ExceptionProcAtAutoSave(LambdaException ex_)
        {
            // Same mapping as ExceptionProcAtSave but without the M12 special case, and every
            // message here is owned by this form.
            string messageID = ex_.JudgmentException(ExceptionSituation.通常);
            if (messageID != "")
            {
                // For the fatal M17 case the first argument is filled with a marker text instead
                // of the empty string used by the manual-save path.
                if (messageID == "M17")
                {
                    // 処理の継続は絶対不可能
                    messageManagerLambda.MessageShow(messageID, new string[] { "自動", ex_.GetExceptionDetailString() }, this);
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    // A non-fatal auto-save failure is always shown as M25, whatever ID
                    // JudgmentException returned; the returned ID only decides between the exit
                    // path and this one.
                    messageManagerLambda.MessageShow("M25", new string[] { ex_.GetExceptionDetailString() }, this);
                }
            }
        }

        #endregion

        #region データ修復処理

        /// <summary>
        /// 基本情報画面を表示します。
        /// </summary>
        protected virtual void ShowKihonJohoTable()
        {
        }

        /// <summary>
        /// データの復旧処理を行います。
        /// </summary>
        protected virtual void MaintainRecoveryDataConsistency()
        {
        }

        #endregion // データ修復処理

        #region （内部処理）ファイル開く処理

        /// <summary>
        /// 「開く」処理を行います。
        /// </summary>
        /// <param name="openForm_">「開く」ダイアログ</param>
        /// <param name="ProcessCaption_">メニュー名</param>
        /// <param name="SubID_">サブID</param>
        /// <param name="dialogProperty_">設定ダイアログ</param>
        /// <returns>正常終了：true</returns>
        protected bool FormOpenShowProc(FormOpenBase openForm_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_)
        {
            // Delegates to the full overload with file logging enabled, so a successful open
            // through this entry is recorded in the open-file log.
            return FormOpenShowProc(openForm_, ProcessCaption_, SubID_, dialogProperty_, true);
        }

        /// <summary>
        /// 「開く」処理を行います。
        /// </summary>
        /// <param name="openForm_">「開く」ダイアログ</param>
        /// <param name="ProcessCaption_">メニュー名</param>
        /// <param name="SubID_">サブID</param>
        /// <param name="dialogProperty_">設定ダイアログ</param>
        /// <param name="isFileLogAdd_">ファイルログを追加するか否か</param>
        /// <returns>正常終了：true</returns>
        protected bool FormOpenShowProc(FormOpenBase openForm_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_, bool isFileLogAdd_)
        {
            // ret stays false unless OpenProc succeeds. initializeMenu records whether a failure
            // must clear the data and reset the menus at the end. It stays true while the current
            // data is untouched: dialog cancelled, declined save, or early exit.
            bool ret = false;
            bool initializeMenu = true;

            try
            {
                // Every MDI child must close first; if closing is refused, nothing has changed yet
                // and false is returned.
                if (CloseMdiChild() == false)
                {
                    return false;
                }

                // ワークディレクトリ存在チェック
                if (CheckWorkDirectory(configManager.Setting.WorkDirectory, messageManagerLambda) == false)
                {
                    // If the configured work directory fails the check, it is reset before the
                    // dialog receives it as its starting folder.
                    configManager.Setting.WorkDirectoryReset();
                }
                // Storage and DB types are set before the dialog is shown, because the dialog
                // receives this same data manager and works through it.
                _dataManager.StorageForLoad = lambdaStorage;
                _dataManager.LoadDBType = DBType.dbXML;
                _dataManager.SaveDBType = DBType.dbXML;
                dialogProperty_.MessageMan = messageManagerLambda;

                openForm_.DataManager = _dataManager;
                openForm_.MessageMan = messageManagerLambda;
                // The dialog's root-directory reset is wired to the settings reset, so a reset
                // inside the dialog changes the stored work directory.
                openForm_.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(configManager.Setting.WorkDirectoryReset);
                openForm_.WorkDirectory = configManager.Setting.WorkDirectory;
                openForm_.PropertyDialog = dialogProperty_;

                // These delegates let the open dialog call back into the main form to reset grid
                // settings, apply options and reset the dock panes while it is open.
                openForm_.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(UltraSettingReset);
                openForm_.OptionSet = new FormOpenBase.InvokeOptionSet(AfterOptionSetProc);
                openForm_.DockPaneReset = new FormOpenBase.InvokeDockPaneReset(DockPaneResetProc);

                // Only OK continues. Cancel leaves initializeMenu true, so the final cleanup block
                // is skipped and only MenuEnableSet runs.
                if (openForm_.ShowDialog() == DialogResult.OK)
                {
                    // From here on, a failure must clear the data and reset the menus, because the
                    // form's state may already be partly replaced.
                    initializeMenu = false;

                    // Only a single selection is opened. With zero or several selections, ret
                    // stays false while initializeMenu is false, so the cleanup after the finally
                    // still runs.
                    if (openForm_.SelectDatas.Count == 1)
                    {
                        string fileName = openForm_.SelectDatas[0];

                        // If the user declines or the save of the current data fails,
                        // initializeMenu is set back to true. The bare Exception then jumps to the
                        // outer catch, which only leaves ret false, so the current data stays
                        // loaded.
                        if (SaveWithConfirm(SubID_, ProcessCaption_) == false)
                        {
                            ret = false;
                            initializeMenu = true;
                            throw new Exception();
                        }

                        // Existing data is cleared and the menus refreshed before loading, so the
                        // new file starts from an empty state.
                        DataClearProc();
                        MenuEnableSet();

                        try
                        {
                            #region 開く処理

                            // Operation marks this load as a dialog open for the data manager; the
                            // finally below resets it to なし whether the open succeeds, throws or
                            // returns early.
                            _dataManager.Operation = MahoujinOperationType.開く;

                            // A false OpenProc returns at once. The outer finally still runs
                            // MenuEnableSet, but the clear-and-reset block after it is bypassed
                            // because the return leaves the method.
                            if (OpenProc(fileName, false) == false)
                            {
                                return false;
                            }
                            if (isFileLogAdd_)
                            {
                                // The logged path is the data manager's FilePath after the open,
                                // not the raw string chosen in the dialog.
                                configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                            }
                            ret = true;

                            // 一度開いたによりカレントディレクトリ維持フラグを「確認なし」に変更
                            _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;

                            #endregion
                        }
                        catch (LambdaException ex)
                        {
                            // Load failures are shown as M36 with the detail. Plain exceptions are
                            // wrapped in a LambdaException with an empty ID only to produce the
                            // same detail string.
                            ret = false;
                            messageManagerLambda.MessageShow("M36", new string[] { ex.GetExceptionDetailString() });
                        }
                        catch (Exception ex)
                        {
                            ret = false;
                            messageManagerLambda.MessageShow("M36", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
                        }
                        finally
                        {
                            _dataManager.Operation = MahoujinOperationType.なし;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Catches the deliberate throw from a declined save and any setup failure; no
                // message is shown here.
                ret = false;
                // 処理中止
            }
            finally
            {
                // Menus are re-enabled on every exit from the try, including the early returns.
                MenuEnableSet();
            }

            // Cleanup runs only when the dialog was confirmed but the open did not succeed. For
            // example, picking two files leaves ret false and initializeMenu false, so the data is
            // cleared and the menus are reinitialised.
            if (ret == false && initializeMenu == false)
            {
                try
                {
                    // A failure while clearing is swallowed so the menu reset below still happens.
                    DataClearProc();
                }
                catch (Exception) { }

                MenuEnableSet();
                MenuInitialize();
            }

            return ret;
        }

        /// <summary>
        /// Opens a file given by path, with no dialog and no save confirmation of the current data.
        /// Errors are shown as M36 and nothing is returned to the caller.
        /// </summary>
        protected void FileOpenProc(string fileName_)
        {
            // Same precondition as the dialog path: all MDI children must close, otherwise nothing
            // changes.
            if (CloseMdiChild() == false)
            {
                return;
            }

            _dataManager.StorageForLoad = lambdaStorage;
            _dataManager.LoadDBType = DBType.dbXML;
            _dataManager.SaveDBType = DBType.dbXML;

            // 次の開くによりカレントディレクトリ維持フラグを「確認なし」に変更
            _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;

            try
            {
                #region 開く処理

                // Marks the load as coming from the start page; the finally resets Operation to なし
                // on every exit.
                _dataManager.Operation = MahoujinOperationType.スタートページから開く;

                // On failure the method returns without logging; MenuEnableSet only runs on the
                // success path.
                if (OpenProc(fileName_, false) == false)
                {
                    return;
                }
                // Only a successful open adds the file to the log, using the path held by the data
                // manager.
                configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                MenuEnableSet();

                return;

                #endregion
            }
            catch (LambdaException ex)
            {
                this.messageManagerLambda.MessageShow("M36", new string[] { ex.GetExceptionDetailString() });
            }
            catch (Exception ex)
            {
                this.messageManagerLambda.MessageShow("M36", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
            }
            finally
            {
                _dataManager.Operation = MahoujinOperationType.なし;
            }
        }

        #endregion // （内部処理）ファイル開く処理

        #region （内部処理）ファイル引継ぎ処理

        /// <summary>
        /// 「引継ぎ」処理を行います。
        /// </summary>
        /// <param name="kurikoshiForm_">「引継ぎ」ダイアログ</param>
        /// <param name="convertProc_">作り直し処理</param>
        /// <param name="ProcessCaption_">メニュー名</param>
        /// <param name="SubID_">サブID</param>
        /// <param name="dialogProperty_">設定ダイアログ</param>
        /// <returns>正常終了：true</returns>
        protected bool FormKurikoshiShowProc(FormOpenBase kurikoshiForm_, DataManager.ConvertProc convertProc_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_)
        {
            // Delegates to the full overload with file logging enabled, so a successful batch logs
            // the file left open at the end.
            return FormKurikoshiShowProc(kurikoshiForm_, convertProc_, ProcessCaption_, SubID_, dialogProperty_, true);
        }

        /// <summary>
        /// 「引継ぎ」処理を行います。
        /// </summary>
        /// <param name="kurikoshiForm_">「引継ぎ」ダイアログ</param>
        /// <param name="convertProc_">作り直し処理</param>
        /// <param name="ProcessCaption_">メニュー名</param>
        /// <param name="SubID_">サブID</param>
        /// <param name="dialogProperty_">設定ダイアログ</param>
        /// <param name="isFileLogAdd_">ファイルログを追加するか否か</param>
        /// <returns>正常終了：true</returns>
        protected bool FormKurikoshiShowProc(FormOpenBase kurikoshiForm_, DataManager.ConvertProc convertProc_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_, bool isFileLogAdd_)
        {
            // _selectCount and _count feed the "n/m" counter and the overall percentage. _count is
            // incremented inside the worker, so files skipped before conversion are not counted.
            int _selectCount;
            int _count;

            // _ret starts true and is combined with each progress-dialog result, so one cancelled
            // or failed conversion makes it false and stops the batch.
            bool _ret = true;
            // _convertComplete and _canceled collect indented file names, one per line, for the
            // final summary. _lastFileName holds the newest output that exists on disk.
            // _exceptionMessageBack gathers error details for the summary.
            string _convertComplete = ""; // (変換)保存場所表示用
            string _canceled = ""; // 中止表示用
            string _lastFileName = "";
            string _exceptionMessageBack = "";

            try
            {
                // DataCloseProc gets the caption wrapped in brackets as part of its prompt text;
                // false aborts before any state is changed.
                if (DataCloseProc(SubID_, "「" + ProcessCaption_ + "」ダイアログを表示する") == false)
                {
                    return false;
                }

                // Control events stay stopped for the whole batch and are restarted in the finally
                // block.
                StopControlEvnet();

                // ワークディレクトリ存在チェック
                if (CheckWorkDirectory(configManager.Setting.WorkDirectory, messageManagerLambda) == false)
                {
                    configManager.Setting.WorkDirectoryReset();
                }
                _dataManager.StorageForLoad = lambdaStorage;
                // Unlike opening, both load and save storage are set here, because each conversion
                // writes a new file.
                _dataManager.StorageForSave = lambdaStorage;

                // The save-path confirmation is switched to ask for the batch and set back to 確認なし
                // after the batch.
                _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認する;

                dialogProperty_.MessageMan = messageManagerLambda;

                kurikoshiForm_.MessageMan = messageManagerLambda;
                kurikoshiForm_.DataManager = _dataManager;
                kurikoshiForm_.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(configManager.Setting.WorkDirectoryReset);
                kurikoshiForm_.WorkDirectory = configManager.Setting.WorkDirectory;

                kurikoshiForm_.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(UltraSettingReset);
                kurikoshiForm_.OptionSet = new FormOpenBase.InvokeOptionSet(AfterOptionSetProc);
                kurikoshiForm_.DockPaneReset = new FormOpenBase.InvokeDockPaneReset(DockPaneResetProc);

                kurikoshiForm_.PropertyDialog = dialogProperty_;
                if (kurikoshiForm_.ShowDialog() == DialogResult.OK)
                {
                    // XML load and save types are set only after the dialog is confirmed.
                    _dataManager.LoadDBType = DBType.dbXML;
                    _dataManager.SaveDBType = DBType.dbXML;

                    List<string> selectDatas = kurikoshiForm_.SelectDatas;

                    _selectCount = selectDatas.Count;
                    if (_selectCount > 0)
                    {
                        // One progress dialog is reused for every file. The data manager holds it
                        // so Convert can report progress, and the reference is cleared in the
                        // final finally.
                        using (DialogProgress2 _dialog = new DialogProgress2())
                        {
                            _dataManager.ProgressDialog2 = _dialog;
                            _dialog.Text = ProcessCaption_;
                            _dialog.AutoProgress = 150;
                            _count = 0; // 件数格納用（保存後終了する度に増える、保存数）
                            // Shows "0/m" before the first file: with three files the counter
                            // reads 0/3, then 1/3 once the first worker starts.
                            _dialog.SetCopyCount(_count.ToString() + "/" + _selectCount.ToString() + "ファイル中");
                            _dialog.SetCopySize("");
                            foreach (string _fileName in selectDatas)
                            {
                                bool _cancelFlag = false;

                                // 選択したファイルがすでに使用されていないかのチェック
                                if (Utility.IsInUseFile(_fileName))
                                {
                                    // A file that is in use is listed as cancelled and skipped; it
                                    // does not stop the rest of the batch.
                                    _canceled += "　　" + System.IO.Path.GetFileName(_fileName) + Environment.NewLine;
                                    continue;
                                }

                                // さっき選択したファイルがすでに（直前の保存中の間に）削除されていないかのチェック
                                if (new FileInfo(_fileName).Exists == false)
                                {
                                    // A file removed since it was selected is listed and skipped
                                    // the same way, since earlier conversions in the batch can
                                    // take a while.
                                    _canceled += "　　" + System.IO.Path.GetFileName(_fileName) + Environment.NewLine;
                                    continue;
                                }

                                // _once_fileName keeps the output path confirmed for this file, so
                                // that file can be deleted if the conversion then fails or is
                                // cancelled.
                                string _once_fileName;

                                try
                                {
                                    #region 開く処理

                                    // The pre-open runs on the form with a wait cursor, which is
                                    // restored in the finally even when ConvertPreOpen throws.
                                    this.Cursor = Cursors.WaitCursor;

                                    try
                                    {
                                        // Only for the Futo product type with exactly this caption
                                        // is the operation flagged during the pre-open; it is
                                        // reset to なし afterwards in every case.
                                        if (_dataManager.Product == ProductType.Futo && ProcessCaption_ == "修正申告データ作成")
                                        {
                                            _dataManager.Operation = MahoujinOperationType.修正申告データ作成;
                                        }
                                        _dataManager.ConvertPreOpen(_fileName);
                                    }
                                    finally
                                    {
                                        _dataManager.Operation = MahoujinOperationType.なし;
                                        this.Cursor = Cursors.Default;
                                    }

                                    #endregion

                                    #region 保存場所指定処理

                                    // ConfirmSavePath asks where to save the converted data, based
                                    // on this selection's MahoujinData. Declining ends the whole
                                    // batch, empties the cancelled list and forces _ret to false.
                                    if (_dataManager.ConfirmSavePath(this, true, kurikoshiForm_.GetMahoujinData(_fileName), ProcessCaption_) == false)
                                    {
                                        _canceled = string.Empty;
                                        _ret = false;
                                        break;
                                    }
                                    else
                                    {
                                        // After a confirmed path, the data manager's FilePath
                                        // holds the target, which is kept for a possible delete.
                                        _once_fileName = _dataManager.FilePath;
                                    }

                                    #endregion
                                }
                                catch (LambdaException ex)
                                {
                                    // A LambdaException in the pre-open or the path confirmation
                                    // lists the file as cancelled, keeps its detail and moves on.
                                    // Other exception types reach the outer catch and end the
                                    // batch with M40.
                                    _canceled += "　　" + System.IO.Path.GetFileName(_fileName) + Environment.NewLine;
                                    _exceptionMessageBack += Environment.NewLine + ex.GetExceptionDetailString();
                                    continue;
                                }

                                #region １件１件の作り直し処理

                                // The worker runs while the progress dialog is shown and captures
                                // the loop's locals. It updates _count, _ret, _cancelFlag and
                                // _exceptionMessageBack, which the loop reads after ShowDialog
                                // returns.
                                _dialog.Worker = delegate(object e)
                                {
                                    // _isConvert records that Convert has returned, so an abort
                                    // after that point still closes the dialog as OK.
                                    bool _isConvert = false;

                                    try
                                    {
                                        // The selection's data supplies the number and name fields
                                        // shown in the progress text.
                                        MahoujinData data = kurikoshiForm_.GetMahoujinData(_fileName);

                                        string noticeMessage = ProcessCaption_ + "中・・・" + Environment.NewLine +
                                                               "　ファイル名：" + _fileName + Environment.NewLine +
                                                               "　" + LambdaMainProperty.NumberCaption + "：" + data.ItItem("X_Number") + Environment.NewLine +
                                                               "　" + LambdaMainProperty.NameCaption + "：" + data.ItItem(LambdaMainProperty.NameField);

                                        _dialog.SetFileName(noticeMessage);
                                        // Pre-increment: for the second of four files the counter
                                        // shows 2/4.
                                        _dialog.SetCopyCount((++_count).ToString() + "/" + _selectCount.ToString() + "ファイル中");
                                        _dialog.SetPosition(0);

                                        // Convert's result replaces _ret; a false result makes the
                                        // check after ShowDialog false and ends the batch.
                                        _ret = _dataManager.Convert(convertProc_, _fileName, _dialog);

                                        _isConvert = true;
                                        _dialog.SetPosition(100);
                                        // Overall progress as an integer percent: with three
                                        // files, after the second one (2*100)/3 gives 66.
                                        _dialog.SetPosition2((_count * 100) / _selectCount);
                                        // Setting DialogResult to OK closes the progress dialog so
                                        // ShowDialog returns to the loop.
                                        _dialog.DialogResult = DialogResult.OK;
                                    }
                                    catch (LambdaCancelException)
                                    {
                                        // A user cancel of one file is not a batch failure. The
                                        // flag keeps the file out of both lists, and the dialog
                                        // closes with OK so the loop continues.
                                        _cancelFlag = true;
                                        _dialog.SetPosition2((_count * 100) / _selectCount);
                                        _dialog.DialogResult = DialogResult.OK;
                                    }
                                    catch (LambdaException ex)
                                    {
                                        // A LambdaException that wraps a thread abort closes the
                                        // dialog as Cancel, ending the batch. Any other is stored
                                        // on the dialog, so the loop lists the file as cancelled.
                                        if (Utility.IsExistThreadAbortException(ex))
                                        {
                                            _dialog.DialogResult = DialogResult.Cancel;
                                        }
                                        else
                                        {
                                            _dialog.Threadexception = ex;
                                            _exceptionMessageBack += Environment.NewLine + ex.GetExceptionDetailString();
                                        }
                                    }
                                    catch (ThreadAbortException)
                                    {
                                        // An abort after Convert returned keeps the result OK; an
                                        // abort before that cancels the batch.
                                        if (_isConvert)
                                        {
                                            _dialog.DialogResult = DialogResult.OK;
                                        }
                                        else
                                        {
                                            _dialog.DialogResult = DialogResult.Cancel;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        if (Utility.IsExistThreadAbortException(ex))
                                        {
                                            _dialog.DialogResult = DialogResult.Cancel;
                                        }
                                        else
                                        {
                                            // Other exceptions are wrapped: the stored one has an
                                            // empty ID, while the appended detail carries a tag
                                            // naming this method.
                                            LambdaException lambdaException = new LambdaException("", ex);
                                            _dialog.Threadexception = lambdaException;
                                            _exceptionMessageBack += Environment.NewLine + new LambdaException("FormKurikoshiShowProc - 01", ex).GetExceptionDetailString();
                                        }
                                    }
                                    finally
                                    {
                                        // Temporary files are removed after every worker run,
                                        // again after ShowDialog, and once more in the final
                                        // finally.
                                        _dataManager.TemporaryFileDelete(); // 一時ファイルが存在する場合は削除する
                                    }
                                };

                                #endregion

                                // The non-short-circuit & always runs ShowDialog. _ret ends false
                                // if Convert returned false or the dialog ended with Cancel.
                                _ret = (_ret & (_dialog.ShowDialog(this) != DialogResult.Cancel));

                                _dataManager.TemporaryFileDelete();

                                #region リターン値によりエラー処理

                                // On failure the confirmed output file is deleted if present, and
                                // the loop stops whether or not the delete succeeds.
                                if (_ret == false)
                                {
                                    try
                                    {
                                        if (System.IO.File.Exists(_once_fileName))
                                        {
                                            System.IO.File.Delete(_once_fileName);
                                        }

                                        // 以降の人は処理しませんよ
                                        break;
                                    }
                                    catch (Exception) { break; }
                                }

                                #endregion

                                #region 終了前にスレッド内で例外が発生したときの処理

                                // A stored worker exception lists the file as cancelled and is
                                // cleared, so the next file starts without it.
                                if (_dialog.Threadexception != null)
                                {
                                    _canceled += "　　" + System.IO.Path.GetFileName(_fileName) + Environment.NewLine;
                                    _dialog.Threadexception = null;
                                }
                                else if (_cancelFlag == false)
                                {
                                    // A normal run counts as complete only if the output at
                                    // FilePath exists; a missing output is listed as cancelled
                                    // instead.
                                    if (File.Exists(_dataManager.FilePath) == false)
                                    {
                                        _canceled += "　　" + System.IO.Path.GetFileName(_fileName) + Environment.NewLine;
                                    }
                                    else
                                    {
                                        _convertComplete += "　　" + System.IO.Path.GetFileName(_fileName) + Environment.NewLine;
                                        // _lastFileName follows the most recent output that
                                        // exists, so it ends as the last file converted.
                                        _lastFileName = _dataManager.FilePath;
                                    }
                                }

                                #endregion
                            }

                            // With no completed file the batch result is false, which later leads
                            // to the clear and menu reset.
                            if (_lastFileName == "")
                            {
                                _ret = false;
                            }
                            else if (_dataManager.FilePath != _lastFileName) // 一度保存したもの
                            {
                                // If the data manager points somewhere other than the last output,
                                // that file is opened so the form shows it; a failed open makes
                                // the result false.
                                try
                                {
                                    this._dataManager.Open(_lastFileName, false);
                                    _ret = true;
                                }
                                catch (Exception)
                                {
                                    _ret = false;
                                }
                            }

                            // The "now open" line naming the last output is included only when
                            // _ret is true, and is empty otherwise.
                            string lastSavePath = _ret ? ("現在最後に作成したデータ" + Environment.NewLine + "「" + System.IO.Path.GetFileName(_lastFileName) + "」" + Environment.NewLine + "を開いています") : "";
                            // With no cancellations and at least one completion, M65 is shown.
                            // With cancellations but no completions, M69 is shown; with both, M66.
                            // Nothing is shown when both lists are empty, for example after
                            // declining the save path on the first file.
                            if (_canceled == "")
                            {
                                if (_convertComplete != "")
                                {
                                    // The product hook runs before the summary, and only when at
                                    // least one file completed.
                                    ConvertAfterKobetu(ProcessCaption_, SubID_);
                                    // The fourth argument is an extra notice only for the Keibetsu
                                    // product type with SubID 05-2; it is empty otherwise.
                                    messageManagerLambda.MessageShow(
                                        "M65",
                                        new string[]
                                        {
                                            ProcessCaption_,
                                            lastSavePath, 
                                            _convertComplete,
                                            (LambdaMainProperty.ProductType == ProductType.Keibetsu && SubID_ == "05-2" ? Environment.NewLine + Environment.NewLine + "※準確定申告につきましては、翌年度分の税制改正には" +
                                            Environment.NewLine + "　対応しておりませんので、ご注意ください" : "")
                                        }
                                    );
                                }
                            }
                            else
                            {
                                if (_convertComplete == "")
                                {
                                    messageManagerLambda.MessageShow("M69", new string[] { ProcessCaption_, _canceled, LambdaMainProperty.MustInputFieldCaption, _exceptionMessageBack });
                                }
                                else
                                {
                                    ConvertAfterKobetu(ProcessCaption_, SubID_);
                                    messageManagerLambda.MessageShow("M66", new string[] { ProcessCaption_, lastSavePath, _convertComplete, _canceled, LambdaMainProperty.MustInputFieldCaption, _exceptionMessageBack });
                                }
                            }
                        }

                        // Restores the no-confirm save setting after the batch, whatever its
                        // outcome.
                        _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;

                        // 作り直しを行ったため再表示
                        if (_ret == true)
                        {
                            // On success the open file is logged if requested, the menus are
                            // reloaded and the basic-info screen is shown through the virtual
                            // hook.
                            if (isFileLogAdd_)
                            {
                                configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                            }
                            LoadMenu();
                            ShowKihonJohoTable();
                            _ret = true;
                        }
                        else
                        {
                            try
                            {
                                // On failure the form's data is cleared, with errors swallowed,
                                // and the menus are reset.
                                DataClearProc();
                            }
                            catch (Exception) { }
                            MenuEnableSet();
                            MenuInitialize();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any unexpected error in setup or the loop is shown as M40 with the caption and
                // makes the result false.
                messageManagerLambda.MessageShow("M40", new string[] { ProcessCaption_, new LambdaException("", ex).GetExceptionDetailString() });
                _ret = false;
            }
            finally
            {
                // Always runs: it removes leftover temp files, detaches the progress dialog from
                // the data manager and restarts control events.
                _dataManager.TemporaryFileDelete(); // 一時ファイルが存在する場合は削除する
                _dataManager.ProgressDialog2 = null;
                ReStartControlEvnet();
            }

            // Menu state is refreshed after the finally unless a return inside the try already
            // left the method.
            MenuEnableSet();

            return _ret;
        }

        /// <summary>
        /// 「引継ぎ」処理を行います。
        /// </summary>
        /// <param name="kurikoshiForm_">「引継ぎ」ダイアログ</param>
        /// <param name="convertProc_">作り直し処理</param>
        /// <param name="ProcessCaption_">メニュー名</param>
        /// <param name="SubID_">サブID</param>
        /// <param name="dialogProperty_">設定ダイアログ</param>
        /// <returns>正常終了：true</returns>
        protected bool FormHenkanShowProc(FormOpenBase kurikoshiForm_, DataManager.ConvertProc convertProc_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_, MessageManager mm_, MessageFormType mt_)
        {
            // Delegates to the full overload with file logging enabled and passes the remaining
            // arguments through unchanged.
            return FormHenkanShowProc(kurikoshiForm_, convertProc_, ProcessCaption_, SubID_, dialogProperty_, true, mm_, mt_);
        }

        /// <summary>
        /// 「引継ぎ」処理を行います。
        /// </summary>
        /// <param name="kurikoshiForm_">「引継ぎ」ダイアログ</param>
        /// <param name="convertProc_">作り直し処理</param>
        /// <param name="ProcessCaption_">メニュー名</param>
        /// <param name="SubID_">サブID</param>
        /// <param name="dialogProperty_">設定ダイアログ</param>
        /// <param name="isFileLogAdd_">ファイルログを追加するか否か</param>
        /// <returns>正常終了：true</returns>
        protected bool FormHenkanShowProc(FormOpenBase kurikoshiForm_, DataManager.ConvertProc convertProc_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_, bool isFileLogAdd_, MessageManager mm_, MessageFormType mt_)
        {
            // Same batch flow as FormKurikoshiShowProc, except the pre-open sets no Operation flag
            // and there is no ConvertAfterKobetu hook or product notice. The source of each
            // completed file is also collected so its removal can be offered.
            int _selectCount;
            int _count;

            bool _ret = true;
            string _convertComplete = ""; // (変換)保存場所表示用
            string _canceled = ""; // 中止表示用
            string _lastFileName = "";
            string _exceptionMessageBack = "";
            // Stays null until a file completes; a null value makes FileRemoveCheck skip its
            // prompt entirely.
            string[] _oldTempFileName = null; // 変換元ファイル削除用

            try
            {
                if (DataCloseProc(SubID_, "「" + ProcessCaption_ + "」ダイアログを表示する") == false)
                {
                    return false;
                }

                StopControlEvnet();

                // ワークディレクトリ存在チェック
                if (CheckWorkDirectory(configManager.Setting.WorkDirectory, messageManagerLambda) == false)
                {
                    configManager.Setting.WorkDirectoryReset();
                }
                _dataManager.StorageForLoad = lambdaStorage;
                _dataManager.StorageForSave = lambdaStorage;

                // Save-path confirmation is switched to ask during the batch and set back to 確認なし
                // after it.
                _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認する;

                dialogProperty_.MessageMan = messageManagerLambda;

                kurikoshiForm_.MessageMan = messageManagerLambda;
                kurikoshiForm_.DataManager = _dataManager;
                kurikoshiForm_.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(configManager.Setting.WorkDirectoryReset);
                kurikoshiForm_.WorkDirectory = configManager.Setting.WorkDirectory;
                
                kurikoshiForm_.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(UltraSettingReset);
                kurikoshiForm_.OptionSet = new FormOpenBase.InvokeOptionSet(AfterOptionSetProc);
                kurikoshiForm_.DockPaneReset = new FormOpenBase.InvokeDockPaneReset(DockPaneResetProc);
                kurikoshiForm_.PropertyDialog = dialogProperty_;

                // Only OK continues into the batch; the selected list is read only after
                // confirmation.
                if (kurikoshiForm_.ShowDialog() == DialogResult.OK)
                {
                    _dataManager.LoadDBType = DBType.dbXML;
                    _dataManager.SaveDBType = DBType.dbXML;

                    List<string> selectDatas = kurikoshiForm_.SelectDatas;

                    _selectCount = selectDatas.Count;
                    if (_selectCount > 0)
                    {
                        using (DialogProgress2 _dialog = new DialogProgress2())
                        {
                            _dataManager.ProgressDialog2 = _dialog;
                            _dialog.Text = ProcessCaption_;
                            _dialog.AutoProgress = 150;
                            _count = 0; // 件数格納用（保存後終了する度に増える、保存数）
                            _dialog.SetCopyCount(_count.ToString() + "/" + _selectCount.ToString() + "ファイル中");
                            _dialog.SetCopySize("");
                            foreach (string _fileName in selectDatas)
                            {
                                bool _cancelFlag = false;

                                // 選択したファイルがすでに使用されていないかのチェック
                                if (Utility.IsInUseFile(_fileName))
                                {
                                    _canceled += "　　" + System.IO.Path.GetFileName(_fileName) + Environment.NewLine;
                                    continue;
                                }

                                // さっき選択したファイルがすでに（直前の保存中の間に）削除されていないかのチェック
                                if (new FileInfo(_fileName).Exists == false)
                                {
                                    _canceled += "　　" + System.IO.Path.GetFileName(_fileName) + Environment.NewLine;
                                    continue;
                                }

                                string _once_fileName;

                                try
                                {
                                    #region 開く処理

                                    this.Cursor = Cursors.WaitCursor;

                                    try
                                    {
                                        // The pre-open runs without setting Operation, unlike the
                                        // other batch; the wait cursor is restored in the finally.
                                        _dataManager.ConvertPreOpen(_fileName);
                                    }
                                    finally
                                    {
                                        this.Cursor = Cursors.Default;
                                    }

                                    #endregion

                                    #region 保存場所指定処理

                                    // Declining the save path ends the batch, empties the
                                    // cancelled list and forces _ret to false, as in the other
                                    // batch.
                                    if (_dataManager.ConfirmSavePath(this, true, kurikoshiForm_.GetMahoujinData(_fileName), ProcessCaption_) == false) 
                                    {
                                        _canceled = string.Empty;
                                        _ret = false;
                                        break;
                                    }
                                    else
                                    {
                                        _once_fileName = _dataManager.FilePath;
                                    }

                                    #endregion
                                }
                                catch (LambdaException ex)
                                {
                                    _canceled += "　　" + System.IO.Path.GetFileName(_fileName) + Environment.NewLine;
                                    _exceptionMessageBack += Environment.NewLine + ex.GetExceptionDetailString();
                                    continue;
                                }

                                #region １件１件の作り直し処理

                                // Same worker as the other batch; it shares the loop's locals and
                                // signals its result through the dialog's DialogResult and
                                // Threadexception.
                                _dialog.Worker = delegate(object e)
                                {
                                    bool _isConvert = false;

                                    try
                                    {
                                        MahoujinData data = kurikoshiForm_.GetMahoujinData(_fileName);

                                        string noticeMessage = ProcessCaption_ + "中・・・" + Environment.NewLine +
                                                               "　ファイル名：" + _fileName + Environment.NewLine +
                                                               "　" + LambdaMainProperty.NumberCaption + "：" + data.ItItem("X_Number") + Environment.NewLine +
                                                               "　" + LambdaMainProperty.NameCaption + "：" + data.ItItem(LambdaMainProperty.NameField);

                                        _dialog.SetFileName(noticeMessage);
                                        _dialog.SetCopyCount((++_count).ToString() + "/" + _selectCount.ToString() + "ファイル中");
                                        _dialog.SetPosition(0);

                                        _ret = _dataManager.Convert(convertProc_, _fileName, _dialog);

                                        _isConvert = true;
                                        _dialog.SetPosition(100);
                                        _dialog.SetPosition2((_count * 100) / _selectCount);
                                        _dialog.DialogResult = DialogResult.OK;
                                    }
                                    catch (LambdaCancelException)
                                    {
                                        _cancelFlag = true;
                                        _dialog.SetPosition2((_count * 100) / _selectCount);
                                        _dialog.DialogResult = DialogResult.OK;
                                    }
                                    catch (LambdaException ex)
                                    {
                                        if (Utility.IsExistThreadAbortException(ex))
                                        {
                                            _dialog.DialogResult = DialogResult.Cancel;
                                        }
                                        else
                                        {
                                            _dialog.Threadexception = ex;
                                            _exceptionMessageBack += Environment.NewLine + ex.GetExceptionDetailString();
                                        }
                                    }
                                    catch (ThreadAbortException)
                                    {
                                        if (_isConvert)
                                        {
                                            _dialog.DialogResult = DialogResult.OK;
                                        }
                                        else
                                        {
                                            _dialog.DialogResult = DialogResult.Cancel;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        if (Utility.IsExistThreadAbortException(ex))
                                        {
                                            _dialog.DialogResult = DialogResult.Cancel;
                                        }
                                        else
                                        {
                                            LambdaException lambdaException = new LambdaException("", ex);
                                            _dialog.Threadexception = lambdaException;
                                            _exceptionMessageBack += Environment.NewLine + new LambdaException("FormKurikoshiShowProc - 01", ex).GetExceptionDetailString();
                                        }
                                    }
                                    finally
                                    {
                                        _dataManager.TemporaryFileDelete(); // 一時ファイルが存在する場合は削除する
                                    }
                                };

                                #endregion

                                // The non-short-circuit & always shows the dialog and keeps _ret
                                // false after the first failure or cancel.
                                _ret = (_ret & (_dialog.ShowDialog(this) != DialogResult.Cancel));

                                _dataManager.TemporaryFileDelete();

                                #region リターン値によりエラー処理

                                // On failure the confirmed output is deleted if present and the
                                // loop ends.
                                if (_ret == false)
                                {
                                    try
                                    {
                                        if (System.IO.File.Exists(_once_fileName))
                                        {
                                            System.IO.File.Delete(_once_fileName);
                                        }

                                        // 以降の人は処理しませんよ
                                        break;
                                    }
                                    catch (Exception) { break; }
                                }

                                #endregion

                                #region 終了前にスレッド内で例外が発生したときの処理

                                if (_dialog.Threadexception != null)
                                {
                                    _canceled += "　　" + System.IO.Path.GetFileName(_fileName) + Environment.NewLine;
                                    _dialog.Threadexception = null;
                                }
                                else if (_cancelFlag == false)
                                {
                                    if (File.Exists(_dataManager.FilePath) == false)
                                    {
                                        _canceled += "　　" + System.IO.Path.GetFileName(_fileName) + Environment.NewLine;
                                    }
                                    else
                                    {
                                        _convertComplete += "　　" + System.IO.Path.GetFileName(_fileName) + Environment.NewLine;
                                        _lastFileName = _dataManager.FilePath;

                                        // Sources are recorded only for completed files, never for
                                        // skipped or failed ones.
                                        if (_oldTempFileName == null)
                                        {
                                            _oldTempFileName = new string[1];
                                        }
                                        else
                                        {
                                            // Grows the array by one. The receiver is evaluated
                                            // before the argument, so the old contents are copied
                                            // into a new array one longer, which the variable now
                                            // holds. For example, two names become a length-three
                                            // array, and the new source goes in the last slot.
                                            _oldTempFileName.CopyTo(_oldTempFileName = new string[_oldTempFileName.Length + 1], 0);
                                        }
                                        _oldTempFileName[_oldTempFileName.Length - 1] = _fileName;
                                    }
                                }

                                #endregion
                            }

                            if (_lastFileName == "")
                            {
                                _ret = false;
                            }
                            else if (_dataManager.FilePath != _lastFileName) // 一度保存したもの
                            {
                                try
                                {
                                    // Reopens the last output when the manager points elsewhere; a
                                    // failed open makes the result false.
                                    this._dataManager.Open(_lastFileName, false);
                                    _ret = true;
                                }
                                catch (Exception)
                                {
                                    _ret = false;
                                }
                            }

                            // The removal prompt runs after the last output is reopened and before
                            // the summary message.
                            FileRemoveCheck(mt_, ProcessCaption_, _oldTempFileName);

                            string lastSavePath = _ret ? ("現在最後に作成したデータ" + Environment.NewLine + "「" + System.IO.Path.GetFileName(_lastFileName) + "」" + Environment.NewLine + "を開いています") : "";
                            if (_canceled == "")
                            {
                                if (_convertComplete != "")
                                {
                                    // The fourth argument is always empty here; this batch has no
                                    // product notice.
                                    messageManagerLambda.MessageShow(
                                        "M65",
                                        new string[]
                                        {
                                            ProcessCaption_,
                                            lastSavePath, 
                                            _convertComplete,
                                            ""
                                        }
                                    );
                                }
                            }
                            else
                            {
                                if (_convertComplete == "")
                                {
                                    messageManagerLambda.MessageShow("M69", new string[] { ProcessCaption_, _canceled, LambdaMainProperty.MustInputFieldCaption, _exceptionMessageBack });
                                }
                                else
                                {
                                    messageManagerLambda.MessageShow("M66", new string[] { ProcessCaption_, lastSavePath, _convertComplete, _canceled, LambdaMainProperty.MustInputFieldCaption, _exceptionMessageBack });
                                }
                            }
                        }

                        // Restores the no-confirm save setting after the batch.
                        _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;

                        // 作り直しを行ったため再表示
                        if (_ret == true)
                        {
                            if (isFileLogAdd_)
                            {
                                configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                            }
                            LoadMenu();
                            ShowKihonJohoTable();
                            _ret = true;
                        }
                        else
                        {
                            try
                            {
                                // A failure while clearing is swallowed so the menu reset still
                                // runs.
                                DataClearProc();
                            }
                            catch { }
                            MenuEnableSet();
                            MenuInitialize();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any unexpected error is shown as M40 with the caption and makes the result
                // false.
                messageManagerLambda.MessageShow("M40", new string[] { ProcessCaption_, new LambdaException("", ex).GetExceptionDetailString() });
                _ret = false;
            }
            finally
            {
                // Always removes temp files, detaches the progress dialog and restarts control
                // events.
                _dataManager.TemporaryFileDelete(); // 一時ファイルが存在する場合は削除する
                _dataManager.ProgressDialog2 = null;
                ReStartControlEvnet();
            }

            MenuEnableSet();

            return _ret;
        }

        #endregion

        #region プロダクト毎オーバーロードダイアログ

        /// <summary>
        /// プロダクト毎のオーバーロードダイアログを表示します。
        /// </summary>
        /// <param name="ProcessCaption_">メニュー名</param>
        /// <param name="SubID_">サブID</param>
        protected virtual void ConvertAfterKobetu(string ProcessCaption_, string SubID_)
        {
            // Default hook does nothing; FormKurikoshiShowProc calls it before its summary
            // whenever at least one file completed.
            return;
        }

        #endregion

        #region 変換用ログ書き込み

        private void ConvertData_WriteLog(string BeforeFileName_, string AfterFileName_, string Complete)
        {
            try
            {
                // Appends one three-element row of before name, after name and status to
                // ConvertDetail; any exception is swallowed.
                this.ConvertDetail.Add(new string[] { BeforeFileName_, AfterFileName_, Complete });
            }
            catch { }

            return;
        }

        #endregion

        #region ファイル削除

        /// <summary>
        /// Returns true when there is nothing to remove. Otherwise it shows M102 with the caption
        /// and deletes only when the returned answer equals "M102No"; any other answer keeps the
        /// files and returns true.
        /// </summary>
        protected bool FileRemoveCheck(MessageFormType mt_, string ProcessCaption_, string[] FileName_)
        {
            bool ret = true;
            if (FileName_ == null)
            {
                return ret;
            }

            if (messageManagerLambda.HMessageShow("M102", string.Empty, false, new string[] { ProcessCaption_ }, mt_) == "M102No")
            {
                // The result then depends on DeleteFile, which is false if any single file could
                // not be moved.
                ret = DeleteFile(FileName_);
            }

            return ret;
        }
        protected bool DeleteFile(string[] FileName_)
        {
            bool ret = true;
            // trash is declared outside the try so the finally can rebuild and save it after the
            // loop.
            TrashBoxClass trash = null;
            try
            {
                // ex only marks that at least one LambdaException occurred; its contents are never
                // used.
                LambdaException ex = null;
                string removeTarget = "";
                string removeFail = "";
                // Load receives the variable by ref, so trash after this call is whatever Load
                // leaves in it.
                trash = new TrashBoxClass(); trash.Load(ref trash);
                // Each path is handled on its own; one failure does not stop the rest, but any
                // failure makes the result false.
                for (int i = 0; i < FileName_.Length; i++)
                {
                    try
                    {
                        trash.TrashIn(FileName_[i]); // 完了ファイルの削除
                    }
                    catch (LambdaException lex)
                    {
                        if (ex == null)
                        {
                            ex = new LambdaException();
                        }

                        // The messages M50_1 and M50_2 sort file names into two lists. Other
                        // LambdaException messages only set ret false, yet they still trigger M50,
                        // possibly with both lists empty.
                        if (lex.Message == "M50_1")
                        {
                            removeTarget += "　　" + Path.GetFileName(FileName_[i]) + Environment.NewLine;
                        }
                        if (lex.Message == "M50_2")
                        {
                            removeFail += "　　" + Path.GetFileName(FileName_[i]) + Environment.NewLine;
                        }
                        ret = false;
                    }
                    catch (Exception)
                    {
                        ret = false;
                    }
                }
                if (ex != null)
                {
                    // Each non-empty list gets a heading; the first is followed by a blank line
                    // that separates it from the second.
                    if (removeTarget != "")
                    {
                        removeTarget = "【すでに存在しないファイル】" + Environment.NewLine + removeTarget + Environment.NewLine;
                    }
                    if (removeFail != "")
                    {
                        removeFail = "【エラーにより削除できなかったファイル】" + Environment.NewLine + removeFail;
                    }
                    messageManagerLambda.MessageShow("M50", new string[] { removeTarget, removeFail });
                }
            }
            catch (Exception)
            {
                ret = false;
            }
            finally
            {
                // The trash information is rebuilt and saved after the loop, even when some moves
                // failed.
                trash.RemakeTrashInfomation();
                trash.Save<TrashBoxClass>();
            }
            return ret;
        }
        #endregion
    }
}
