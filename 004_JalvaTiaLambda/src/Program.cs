/*
 * Handles the main form's menu and editing commands: sizing and opening the recent-data list,
 * moving rows and clipboard text in the active child form, and resetting layouts and settings to
 * their defaults. A pick from the recent list goes through several checks before a file opens. The
 * form first confirms the child forms may close, then offers to save the current data, closes it
 * when the product needs that, opens the file and records it in the open-file log. The methods
 * share `_dataManager`, `configManager` and `ultraToolbarsManager1`, so the order of steps in each
 * method decides which state the others see. Several virtual methods are empty or return true here
 * and act as hooks for derived forms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using JalvaTia.VelsaLia;
using LambdaCtl = JalvaTia.Lambda.Controls;
using JalvaTia.Lambda.DataIntegration;
using JalvaTia.Lambda.Legacy;
using System.Xml.Serialization;

namespace JalvaTia.Lambda
{
    public partial class FormMainBase : Form
    {
        /// <summary>
        /// Sizes the recent-data list before its submenu drops down: 70% of the form, shrunk when
        /// the side chosen for the dropdown lacks room. Example with a working area from 0 to 1920,
        /// tool bounds 1400 to 1500 and a form 2400 wide: the left side has 1400 free against 420
        /// on the right, so it is chosen; 1400 - 1680 falls below 0, so the width becomes 1400 *
        /// 0.7 = 980.
        /// </summary>
        private void ultraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            // The recent-data entry is enabled only when the open-file log has at least one entry,
            // so an empty log shows a disabled item instead of an empty list.
            if (e.Tool.Key == "ファイル")
            {
                //ファイルで「最近開いたデータ」があるか
                ultraToolbarsManager1.Tools["最近開いたデータ"].SharedProps.Enabled = configManager.Setting.OpenFileLog.Count == 0 ? false : true;
            }

            if (e.Tool.Key == "最近開いたデータ")
            {
                //画面の7割の大きさにする

                // 横
                UCDataListRecentOpen.Width = (int)(this.Width * 0.7);
                // Compares the free space right of the tool with the free space left of it and
                // sizes the list for the larger side; on a tie the left branch is taken.
                if (Screen.GetWorkingArea(this).Right - e.Tool.Bounds.Right > e.Tool.Bounds.Left - Screen.GetWorkingArea(this).Left)
                {
                    //右側が空いているからここに出す
                    if (e.Tool.Bounds.Right + UCDataListRecentOpen.Width > Screen.GetWorkingArea(this).Right)
                    {
                        //空きが足りない
                        UCDataListRecentOpen.Width = (int)((Screen.GetWorkingArea(this).Right - e.Tool.Bounds.Right) * 0.7);
                    }
                }
                else
                {
                    //左側が空いているからここに出す
                    if (e.Tool.Bounds.Left - UCDataListRecentOpen.Width < Screen.GetWorkingArea(this).Left)
                    {
                        //空きが足りない
                        UCDataListRecentOpen.Width = (int)((e.Tool.Bounds.Left - Screen.GetWorkingArea(this).Left) * 0.7);
                    }
                }

                // 縦
                UCDataListRecentOpen.Height = (int)(this.Height * 0.7);
                // The height starts at 70% of the form; only when that exceeds the whole working
                // area is it recomputed as 70% of the working area.
                if (UCDataListRecentOpen.Height > Screen.GetWorkingArea(this).Height)
                {
                    UCDataListRecentOpen.Height = (int)(Screen.GetWorkingArea(this).Height * 0.7);
                }

                // ファイルオープンの件数を更新
                configManager.Setting.OpenFileLogListUp();
            }
        }

        /// <summary>
        /// マウスがクリックされたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControlDataList1_MouseClick(object sender, MouseEventArgs e)
        {
            // Hit-tests the click position inside the grid so that clicks outside a data row can
            // be ignored.
            UIElement element = UCDataListRecentOpen.ultraGridDataList.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            // A click that ends while a header element holds the mouse capture is a header action,
            // not a pick, so no file is opened.
            if (element.ControlElement.ElementWithMouseCapture is HeaderUIElement)
            {
                return;
            }

            // Only a click that resolves to a grid row opens a file; clicks on empty space leave
            // the context null and do nothing.
            UltraGridRow selectRow = element.GetContext(typeof(UltraGridRow)) as UltraGridRow;
            if (selectRow != null)
            {
                //Enterのときと同じ動作
                ActionMethodByGridSelected();
            }
        }

        /// <summary>
        /// キーが押されたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControlDataList1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None)
            {
                // Enter opens the file only when there is an active row and it is also selected.
                if (UCDataListRecentOpen.ultraGridDataList.ActiveRow != null
                    && UCDataListRecentOpen.ultraGridDataList.ActiveRow.Selected)
                {
                    //actionメソッド
                    ActionMethodByGridSelected();
                }
            }
        }

        /// <summary>
        /// Hook called before a recent-data entry is opened; returning false closes the file menu
        /// and opens nothing, and this base version always allows the open.
        /// </summary>
        protected virtual bool ValidatingSelectedRecentDataList() { return true; }

        /// <summary>
        /// ファイルを開く（グリッドで選択された時の処理）
        /// </summary>
        private void ActionMethodByGridSelected()
        {
            // 行が選択されていない場合の対応
            if (!ValidatingSelectedRecentDataList())
            {
                (ultraToolbarsManager1.Tools["ファイル"] as PopupMenuTool).ClosePopup();
                return;
            }

            // Takes the first selected path, so this step needs at least one selected entry; the
            // validation hook above is where derived forms can stop the call before this point.
            string selectedFilePath = UCDataListRecentOpen.SelectDatas[0];
            // Choosing the data that is already open only closes the menu and shows the
            // basic-information table, without reloading or asking to save.
            if (selectedFilePath == _dataManager.FilePath)
            {
                //すでに開いているデータなら新規に開き直しはしない
                (ultraToolbarsManager1.Tools["ファイル"] as PopupMenuTool).ClosePopup();
                ShowKihonJohoTable();
                return;
            }

            // The child forms must agree to close before any save prompt or load happens; if one
            // refuses, nothing changes.
            if (!CloseMdiChild())
            {
                //子画面のClose拒否
                return;
            }

            // The storage and both database types are set before the save confirmation, so any
            // save it triggers and the later load both use the XML type.
            _dataManager.StorageForLoad = lambdaStorage;
            _dataManager.LoadDBType = DBType.dbXML;
            _dataManager.SaveDBType = DBType.dbXML;

            // If the user cancels the save confirmation, the open is abandoned and the current
            // data stays loaded.
            if (!SaveWithConfirm("02", "データを開く"))
            {
                return; // not save
            }

            try
            {
                // Forces the schema-check pane shut before the new data is loaded.
                UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, false);

                // Marks the operation as opening from the recent list while the close and open
                // run; the finally block puts it back to none on every path, including early
                // returns and exceptions.
                _dataManager.Operation = MahoujinOperationType.最近開いたデータ一覧から開く;


                // Only the Zeirishi product closes the current data explicitly before opening;
                // other products go straight to OpenProc.
                if (_dataManager.Product == ProductType.Zeirishi)
                {
                    //税理士は指定されたファイルを開く前にすでに開いているファイルを閉じる
                    //税理士は閉じて開きの時の確認画面は保存しなくていい
                    if (!DataCloseProc(DATACLOSE_SAIKIN_OPEN, string.Empty))
                    {
                        return; //not Close
                    }
                }

                // If the open fails, the method returns before the log update and before
                // MenuEnableSet; the finally block still resets the operation.
                if (!OpenProc(selectedFilePath, false))
                {
                    return; // not open                 
                }
                //add ver23.01.02 開いたらファイルオープンの履歴に追加
                configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);

                // ver22.0.1 同期対応
                _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
            }
            catch (LambdaException le)
            {
                // Library exceptions show message M36 with their own detail text; afterwards
                // control falls through to MenuEnableSet.
                messageManagerLambda.MessageShow("M36", new string[] { le.GetExceptionDetailString() });
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped in a LambdaException only to build the same M36
                // detail text.
                messageManagerLambda.MessageShow("M36", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
            }
            finally
            {
                _dataManager.Operation = MahoujinOperationType.なし;
            }

            // Menu states are refreshed after a successful open or after an error message, but not
            // after the early returns above.
            MenuEnableSet();
        }

        /// <summary>
        /// Runs the report-tree selection in a set order: pre-show step, recalculation, then
        /// showing the report and the derived-form hook.
        /// </summary>
        private void ultraTreeTyohyoMenu_AfterNodeSelect()
        {
            // BeforeTyouhyouShow is always called, with an empty key when no node is selected, so
            // its pre-show work runs even without a selection.
            BeforeTyouhyouShow(ultraTreeTyohyoMenu.SelectedNodes.Count > 0 ? ultraTreeTyohyoMenu.SelectedNodes[0].Key : "");

            //相続税の幾つかはデータエラーメッセージの表示のタイミング調整が必要
            RecalculationProcGenka(false);

            // Activating, showing and the AfterNodeSelect hook run only when a node is selected;
            // the first selected node is the one used.
            if (ultraTreeTyohyoMenu.SelectedNodes.Count > 0)
            {
                ultraTreeTyohyoMenu.ActiveNode = ultraTreeTyohyoMenu.SelectedNodes[0];
                TyouhyouShow(ultraTreeTyohyoMenu.SelectedNodes[0].Key, ultraTreeTyohyoMenu.SelectedNodes[0].Text);
                AfterNodeSelect();
            }
        }

        /// <summary>
        /// Hook that runs after a report is shown for a selected tree node; the base version does
        /// nothing.
        /// </summary>
        protected virtual void AfterNodeSelect() { }


        /// <summary>
        /// バージョン情報
        /// </summary>
        /// <param name="moduleName_">取得したい情報のファイル名（フルパス可）</param>
        /// <returns>String:バージョン</returns>
        private String GetVersion(String moduleName_)
        {
            // "0" is the result whenever the lookup below throws, so callers always receive a
            // string rather than an exception.
            String version = "0";

            try
            {
                // The master file name gets its version from the master-file library; any other
                // name is read from the file's product version information.
                if (moduleName_ == MahoujinCommonConfigManager.MASTER_FILENAME)
                {
                    version = JalvaTia.Athena.DenshiMaster2.MasterFileLibrary.GetMasterFileVersion();
                }
                else
                {
                    version = FileVersionInfo.GetVersionInfo(moduleName_).ProductVersion;
                }
            }
            catch (Exception)
            {
                //許容
            }

            return version;
        }

        /// <summary>
        /// After a toolbar tool deactivates, sets the active editor's IME mode back to its cell's
        /// IME mode, so menu navigation does not leave the wrong input mode in the editor.
        /// </summary>
        private void ultraToolbarsManager1_AfterToolDeactivate(object sender, ToolEventArgs e)
        {
            //ver25.1.3 全角半角の判定ができていないため
            //  別コントロールからフォーカス移動するとコードのエディタで半角等の判定されているのでその対応。メニューの上矢印を押すと起きちゃう
            //どこからでも動作するようにAfterToolDeactivateに変更
            try
            {
                // Only an active child that is a FormMDIBase has an editor row to restore; any
                // failure is swallowed by the catch below.
                if (MdiChildren.Length > 0 && ActiveMdiChild is FormMDIBase)
                {
                    FormMDIBase md = (FormMDIBase)ActiveMdiChild;

                    // Each supported editor type copies the IME mode from its own cell; other
                    // editor types are left unchanged.
                    if ((md.Row.Editor is LambdaCtl.laTextBox))
                    {
                        (md.Row.Editor as LambdaCtl.laTextBox).ImeMode = (md.Row.Editor as LambdaCtl.laTextBox).Cell.ImeMode;
                    }
                    else if ((md.Row.Editor is LambdaCtl.laComboBox))
                    {
                        (md.Row.Editor as LambdaCtl.laComboBox).ImeMode = (md.Row.Editor as LambdaCtl.laComboBox).Cell.ImeMode;
                    }
                    else if ((md.Row.Editor is LambdaCtl.laMultilineTextBox))
                    {
                        (md.Row.Editor as LambdaCtl.laMultilineTextBox).ImeMode = (md.Row.Editor as LambdaCtl.laMultilineTextBox).Cell.ImeMode;
                    }
                }
            }
            catch
            {
                //許容
            }
        }

        private void ultraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
        }

        /// <summary>ディフォルト位置に戻す</summary>
        protected virtual bool UltraSettingReset()
        {
            // Nothing is reset unless the confirmation for message M46 returns "M46Yes".
            if (messageManagerLambda.MessageShow("M46") != "M46Yes")
            {
                return false;
            }

            try
            {
                // Toolbar and dock layouts are reloaded from the default XML files before the
                // child forms and the config are reset.
                ultraToolbarsManager1.LoadFromXml(Path.Combine(Application.StartupPath,"ultraToolbarsManagerDefault.xml"));
                
                // Loads the dock layout from its default settings file.
                DockSettingLoad("ultraDockManagerDefault.xml");

                //子画面の設定を初期化する
                using (FormOpenBase open = new FormOpenBase())
                {
                    // Temporary open and backup forms are created only to call their
                    // default-setting loaders and are disposed right after.
                    open.DefaultSettingLoad();
                }
                // The backup form gets the current data manager, null and true here; it is used
                // only for its default-setting load.
                using (FormBackupBase backup = new FormBackupBase(_dataManager, null, true))
                {
                    backup.DefaultSettingLoad();
                }

                //設定等を初期化する
                configManager.SettingReset();

                //作業フォルダもリセットする
                configManager.Setting.WorkDirectoryReset();

                //「名前を付けて保存」ダイアログで選択された過去のフォルダをリセットする
                configManager.Setting.OldMahoujinDataDirectoryReset();

                //最近開いたデータ
                configManager.Setting.OpenFileLogDataListControl = UCDataListRecentOpen;

                //フォームの状態を標準に戻す
                this.WindowState = FormWindowState.Normal;
                // Restores the default size and centers the form after the window state is set
                // back to normal.
                Utility.FormDefaultSizeSet(this);
                // Centering happens only after the default size is set.
                CenterToScreen();

                //ツールチップの有無
                SetTooltipEnabled();

                // Opening the column-setting file with append false and writing an empty string
                // leaves it empty, clearing the saved grid column settings.
                using (StreamWriter settingFile
                    = new StreamWriter(UserControlDataList.COLUMNSETTING_FILENAME, false))
                {
                    // Writing an empty string empties the file.
                    settingFile.Write("");
                }

                //用途別の特殊操作・初期化
                switch (_dataManager.Product)
                {
                    case ProductType.SouzokuZei:
                    case ProductType.Chisan:
                    case ProductType.KotsuHin:
                        break;

                    default:
                        UserControlZeirishi1.SettingReset();
                        break;
                }

                // The backup-log form is created only to reset its settings file.
                using (FormBackupLogBase bkuplog = new FormBackupLogBase())
                {
                    bkuplog.SettingFileReset();
                }

                //並び順をデフォルトに戻す
                FilterManager manager = new FilterManager();
                // A new FilterManager saved under the filter settings file name writes default
                // ordering over the saved one.
                manager.FileName = UserControlDataList.FILTERSETTING_FILENAME;
                manager.Save<FilterManager>();

                // The recent list, menus and schema-error grid are rebuilt only after the config
                // has been reset, so they read the default settings.
                RecentDataListInitialize();

                LoadMenu();
                MenuEnableSet();

                ResetSchemaErrorGrid();

                // Also logs out of the data-integration manager against the toolbar manager, after
                // the menus are rebuilt.
                diManager.Logout(ultraToolbarsManager1);

                // Collapses every node in the report tree.
                ultraTreeTyohyoMenu.CollapseAll();
            }
            catch { return false; }
            finally { this.Invalidate(); }
            // Any exception during the reset returns false; the finally block invalidates the form
            // on both outcomes.
            return true;
        }

      

        /// <summary>
        /// コピー
        /// </summary>
        protected virtual void CellCopy(FormMDIBase mdi_)
        {
            // Picks the handle that receives the copy message: the active control when the row has
            // no editor, the inner rich text box for a multiline editor, otherwise the editor
            // control itself; errors are ignored.
            try
            {
                IntPtr handle;
                if (mdi_.Row.Editor == null)
                {
                    handle = mdi_.ActiveControl.Handle;
                }
                else
                {
                    handle = (mdi_.Row.Editor is LambdaCtl.laMultilineTextBox)
                            ? (mdi_.Row.Editor as LambdaCtl.laMultilineTextBox).RichTextBoxHandle
                            : (mdi_.Row.Editor as Control).Handle;
                }
                // Sends the fixed message to the chosen handle; no result is checked.
                SendMessage(handle, 0x0301, IntPtr.Zero, IntPtr.Zero);
            }
            catch { }
        }

        /// <summary>
        /// 貼付け
        /// </summary>
        /// <param name="mdi_"></param>
        protected virtual void CellPaste(FormMDIBase mdi_)
        {
            // Trims the clipboard text to suit the target editor, pastes it, then puts the user's
            // original clipboard text back.
            try
            {
                String altToGet = Clipboard.GetText();

                // An empty clipboard, or one without text, ends the paste with no change.
                if (string.IsNullOrEmpty(altToGet))
                {
                    //コピーされていなければ処理しない
                    return;
                }

                //laComboboxは改行・タブを除去
                String alt = altToGet.Replace("\t", "");
                // Combo boxes and single-line text boxes take only the text before the first line
                // break, with tabs already removed; for "a\tb\r\nc" the pasted text is "ab".
                if ((mdi_.Row.Editor is LambdaCtl.laComboBox)
                    || (mdi_.Row.Editor is LambdaCtl.laTextBox && !(mdi_.Row.Editor as LambdaCtl.laTextBox).Cell.MultiLine))
                {
                    // Keeps the part before the first CR or LF.
                    alt = alt.Split(new char[] { '\r', '\n' })[0];

                    // Text that starts with a line break leaves an empty first line, so nothing is
                    // pasted.
                    if (string.IsNullOrEmpty(alt))
                    {
                        //改行しかないなら処理しない
                        return;
                    }
                }
                else
                {
                    // 2012/05/13 br_20120513_3 回答時に変な動きをしないようにする
                    if (mdi_.Row.Editor is LambdaCtl.laMultilineTextBox)
                    {
                        // Enter押して改行したかのように、改行コードで終わるかどうか
                        if (alt.EndsWith(Environment.NewLine))
                        {
                            // Multiline editors get one extra newline when the text already ends
                            // in one; other editors keep the text with tabs removed.
                            alt += Environment.NewLine;
                        }
                    }
                }

                // The trimmed text is placed on the clipboard only for the paste; the finally
                // block restores the original even when the paste throws.
                Clipboard.SetText(alt);
                try
                {
                    // 2012/05/13 br_20120513_3 テキストボックスの場合、LaMultilineTextBoxで取る
                    if (mdi_.Row.Editor is LambdaCtl.laMultilineTextBox)
                    {
                        // 貼り付けで改行されないように対応 2012/05/13 br_20120513_3
                        (mdi_.Row.Editor as LambdaCtl.laMultilineTextBox).Paste(
                            DataFormats.GetFormat(DataFormats.UnicodeText));
                    }
                    else
                    {
                        // Editors other than the multiline editor receive the fixed message
                        // through their handle, or the active control's handle when the row has no
                        // editor.
                        SendMessage(mdi_.Row.Editor == null ? mdi_.ActiveControl.Handle
                            : (mdi_.Row.Editor as Control).Handle, 0x0302, IntPtr.Zero, IntPtr.Zero);
                    }
                }
                finally
                {
                    // Restores the text the user had copied, so the trimming is not visible
                    // afterwards.
                    Clipboard.SetText(altToGet);
                }
            }
            catch { }
        }

        /// <summary>
        /// 切り取り
        /// </summary>
        protected virtual void CellCut(FormMDIBase mdi_)
        {
            // Resolves the target handle the same way as CellCopy and sends the cut message to it;
            // errors are ignored.
            try
            {
                IntPtr handle;
                if (mdi_.Row.Editor == null)
                {
                    handle = mdi_.ActiveControl.Handle;
                }
                else
                {
                    handle = (mdi_.Row.Editor is LambdaCtl.laMultilineTextBox)
                            ? (mdi_.Row.Editor as LambdaCtl.laMultilineTextBox).RichTextBoxHandle
                            : (mdi_.Row.Editor as Control).Handle;
                }
                // Sends the fixed message to the chosen handle.
                SendMessage(handle, 0x0300, IntPtr.Zero, IntPtr.Zero);
            }
            catch { }
        }

        /// <summary>
        /// Row編集
        /// </summary>
        /// <param name="mdi_"></param>
        /// <param name="type_">編集処理種別</param>
        protected virtual void RowEdit(FormMDIBase mdi_, DBEditType type_)
        {
            // Each case edits the data through DBRowEdit on the active row, redraws the children
            // when the child sits two levels below a FormMainBase, then moves the cursor as that
            // edit requires.
            switch (type_)
            {
                case DBEditType.コピー:
                    // Runs the copy on the active row; the cursor is not moved.
                    _dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.コピー);
                    if (mdi_.Parent.Parent is FormMainBase)
                    {
                        (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                    break;

                case DBEditType.削除:
                    // The active index is read before the delete because the row it names is about
                    // to be removed.
                    int activeIndex = mdi_.GetActiveRowIndex();
                    _dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.削除);
                    if (mdi_.Parent.Parent is FormMainBase)
                    {
                        (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                    if ((mdi_.Row is JalvaTia.Lambda.Controls.Rows))
                    {
                        // Row counts are read after the redraw; with one row or fewer the cursor
                        // goes to the first row.
                        if ((mdi_.Row as JalvaTia.Lambda.Controls.Rows).DataRows.Length <= 1)
                        {
                            // The cursor returns to the first row.
                            activeIndex = 0;
                        }
                        else if ((mdi_.Row as JalvaTia.Lambda.Controls.Rows).DataRows.Length <= activeIndex)
                        {
                            // 最後のRowを削除した時

                            // 1つ上の行を選択する

                            activeIndex = (mdi_.Row as JalvaTia.Lambda.Controls.Rows).DataRows.Length - 1;
                        }
                    }
                    // Moves to the same field in the row chosen above.
                    mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), activeIndex);

                    break;

                case DBEditType.挿入:
                    // Runs the insert on the active row; the cursor is not moved.
                    _dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.挿入);
                    if (mdi_.Parent.Parent is FormMainBase)
                    {
                        (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                    break;

                case DBEditType.貼付け:
                    // Runs the paste on the active row; the cursor is not moved.
                    _dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.貼付け);
                    if (mdi_.Parent.Parent is FormMainBase)
                    {
                        (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                    break;
                case DBEditType.上へ移動:
                    _dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.上へ移動);
                    if (mdi_.Parent.Parent is FormMainBase)
                    {
                        (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                    // With paging on, moving up from the first row of a page goes to the last row
                    // of the previous page, using MaxMeisaiCount - 1; without paging the cursor
                    // stays on the first row.
                    if (mdi_.GetIsPageChange())
                    {
                        if ((mdi_.GetActiveRowIndex() - 1) >= 0)
                        {
                            mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() - 1);
                        }
                        else
                        {
                            (mdi_.Row as LambdaCtl.Rows).PrevPageChange((mdi_.Row as LambdaCtl.Rows).MaxMeisaiCount - 1);
                        }
                    }
                    else
                    {
                        if ((mdi_.GetActiveRowIndex() - 1) >= 0)
                        {
                            mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() - 1);
                        }
                    }
                    break;
                case DBEditType.下へ移動:
                    _dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.下へ移動);
                    if (mdi_.Parent.Parent is FormMainBase)
                    {
                        (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                    if (mdi_.GetIsPageChange())
                    {
                        // With paging on, moving down from the last row goes to the next page;
                        // without paging the cursor stays on the last row.
                        if ((mdi_.GetActiveRowIndex() + 1) < (mdi_.Row as LambdaCtl.Rows).DataRows.Length)
                        {
                            mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() + 1);
                        }
                        else
                        {
                            mdi_.NextPageChange();
                        }
                    }
                    else
                    {
                        if ((mdi_.GetActiveRowIndex() + 1) < (mdi_.Row as LambdaCtl.Rows).DataRows.Length)
                        {
                            mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() + 1);
                        }
                    }
                    break;
            }

            // LambdaTableChildとかが行削除とかによる項目数の変更を知る術がないので、通知
            mdi_.StateChange();

            //ver25.2.x　行を削除しても指定した列に戻っていない問題
            //他の列に手動で移動は問題ないのに、行削除をしたら、１列目にカーソルが行ってしまうのが嫌だ
            mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());

            // 処理が長いとコントロールが多い分再描画が遅くなるため
            JigyosyoFormAllClose(); // All Close
        }

        /// <summary>
        /// Forwards the page change to the active child only when it is a FormMDIBase; otherwise it
        /// does nothing.
        /// </summary>
        protected void NextPageChange()
        {
            if (ActiveMdiChild is FormMDIBase)
            {
                (ActiveMdiChild as FormMDIBase).NextPageChange();
            }
        }
        /// <summary>
        /// Same forwarding as NextPageChange, for the previous page.
        /// </summary>
        protected void PrevPageChange()
        {
            if (ActiveMdiChild is FormMDIBase)
            {
                (ActiveMdiChild as FormMDIBase).PrevPageChange();
            }
        }

        /// <summary>
        /// Empty base hook that derived forms can override.
        /// </summary>
        protected virtual void AfterListEdit(string fieldName_)
        {
        }

        /// <summary>
        /// Redraws every FormMDIBase child; each redraw has its own try so that one failing child
        /// does not stop the rest.
        /// </summary>
        public void RedrawMDIChildren()
        {
            // 子画面を再表示する

            foreach (Form frm in MdiChildren)
            {
                try
                {
                    if (frm is FormMDIBase)
                    {
                        (frm as FormMDIBase).ReDraw();
                    }
                }
                catch { }
            }
        }

        private void ultraToolbarsManager1_BeforeToolActivate(object sender, CancelableToolEventArgs e)
        {
        }

        /// <summary>TOOLの設定(大小 TIP表示の有無 etc)を再設定</summary>
        protected void AfterOptionSetProc()
        {
            //「入力時に集計処理をする」ならアルゴリズム開始
            _dataManager.AllCalculate = configManager.Setting.IsRealTimeCalc;
            //自動保存インターバルが0以前なら、自動保存算出用タイマー停止
            if (configManager.Setting.AutoSaveInterval <= 0)
            {
                // An interval of zero or less stops the data manager's timer; a positive interval
                // leaves the timer as it is here.
                _dataManager.StopTimer();
            }

            //計算していない入力項目色の指定
            LambdaCtl.LaColorIndex colorIdx = configManager.Setting.ColorIndex;
            // Each FormMDIBase child gets the configured color index.
            foreach (Form frm in this.MdiChildren)
            {
                if (frm is FormMDIBase)
                {
                    (frm as FormMDIBase).CalcColor = colorIdx;
                }
            }

            //スキーマエラーを調整
            UtilityDockMan.GetTyohyoTreeDockAreaPane(ultraDockManager1);

            //帳票ツリーメニューを調整
            DockableControlPane pane = UtilityDockMan.GetTyohyoTreePane(ultraDockManager1);
            // The report-tree pane is adjusted only when the dock manager returns one.
            if (pane != null)
            {
                if (configManager.Setting.IsTyouhyouTreeUse)
                {
                    pane.Closed = false;
                }
                else
                {
                    // A floating pane is pinned back to its docked place before it is closed.
                    if (pane.DockedState == DockedState.Floating)
                    {
                        //ドッキング状態を戻しておきます
                        pane.Pin();
                    }
                    pane.Closed = true;
                }
            }

            // The large-image flag is the inverse of the small-icon setting: small icons give
            // False, large icons give True.
            DefaultableBoolean toolbarSmall = configManager.Setting.IsToolBarSmallIcon ? DefaultableBoolean.False : DefaultableBoolean.True;
            //Toolbar上のTip有無を再設定
            SetTooltipEnabled();

            //ver23.02.3 Toolバーを再設定
            foreach (UltraToolbar toolBar in ultraToolbarsManager1.Toolbars)
            {
                // The toolbar keyed "HojinInfoToolBar" is skipped and keeps its own image size.
                if (toolBar.Key == "HojinInfoToolBar")
                {
                    continue;
                }

                //ツールバー
                toolBar.Settings.UseLargeImages = toolbarSmall;

                //メニュー
                ToolSetting(toolBar.Tools, toolbarSmall);
            }

            // 中小企業対応
            if (LambdaMainProperty.ProductType != ProductType.ChushoKigyo)
            {
                // Products other than ChushoKigyo hide these tools and toolbars; each is checked
                // with Exists first, so a layout without them raises no error.
                if (ultraToolbarsManager1.Tools.Exists("Mデータ処理"))
                {
                    ultraToolbarsManager1.Tools["Mデータ処理"].SharedProps.Visible = false;
                }
                if (ultraToolbarsManager1.Tools.Exists("Mデータ選択"))
                {
                    ultraToolbarsManager1.Tools["Mデータ選択"].SharedProps.Visible = false;
                }

                if (ultraToolbarsManager1.Toolbars.Exists("相続税個別処理ツールバー"))
                {
                    ultraToolbarsManager1.Toolbars["相続税個別処理ツールバー"].Visible = false;
                    ultraToolbarsManager1.Toolbars["相続税個別処理ツールバー"].ShowInToolbarList = false;
                }
                if (ultraToolbarsManager1.Toolbars.Exists("レコード選択ツールバー"))
                {
                    ultraToolbarsManager1.Toolbars["レコード選択ツールバー"].Visible = false;
                    ultraToolbarsManager1.Toolbars["レコード選択ツールバー"].ShowInToolbarList = false;
                }
            }
            else
            {
                // ChushoKigyo keeps the tools and toolbars but turns off horizontal and vertical
                // tab groups.
                ultraTabbedMdiManager1.AllowHorizontalTabGroups = false;
                ultraTabbedMdiManager1.AllowVerticalTabGroups = false;
            }
        }

        //ツール階層処理、再帰を使うので関数化
        private void ToolSetting(ToolsCollection tools_, DefaultableBoolean isSmall_)
        {
            // Applies the image-size flag to each popup menu and recurses into its tools, so
            // nested submenus at any depth get the same setting; other tool types are skipped.
            foreach (ToolBase updatingTool in tools_)
            {
                if (updatingTool is PopupMenuTool)
                {
                    (updatingTool as PopupMenuTool).Settings.UseLargeImages = isSmall_;
                    ToolSetting((updatingTool as PopupMenuTool).Tools, isSmall_);
                }
            }
        }

        //Menu項目での指定MDIChildを閉じて、指定MDIChildを開く(相続税<->贈与税)
        public void ChildFormChange(String CloseFormName_, String OpenFormName_)
        {
            // Both names are required; if either is null or empty, nothing is closed or opened.
            if (string.IsNullOrEmpty(CloseFormName_) || string.IsNullOrEmpty(OpenFormName_))
            {
                return;
            }
            // The status bar update is suspended while forms change and resumed in the finally
            // block, including on the early return.
            ultraStatusBar1.BeginUpdate();
            try
            {
                //閉じるFormを検出
                FormMDIBase frm = SearchChildForm(CloseFormName_);
                // A missing form to close is not an error; the open still goes ahead.
                if (frm != null)
                {
                    frm.Close();
                }

                // 開くFormに対応するToolを検出
                ToolBase tool = Toolbars.Tools[OpenFormName_];
                if (tool == null)
                {
                    return;
                }
                // Opens the new form by running the normal tool-click handler for the tool keyed
                // by its name.
                ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(tool, null));
            }
            finally
            {
                ultraStatusBar1.EndUpdate();
            }
        }

        //指定MDIChildを閉じるだけ
        public bool ChildFormClose(String childName_)
        {
            // The result is true only when the form is found and is disposed after Close, so a
            // close that is cancelled or does not dispose the form returns false.
            bool closed = false;

            if (childName_ == "")
            {
                //閉じるお名前がない
                return false;
            }

            ultraStatusBar1.BeginUpdate();
            try
            {
                FormMDIBase frm = SearchChildForm(childName_);
                if (frm != null)
                {
                    frm.Close();
                    // Reads IsDisposed right after Close.
                    closed = frm.IsDisposed;
                }
            }
            finally
            {
                ultraStatusBar1.EndUpdate();
            }

            return closed;
        }
        //配列の中からFormを検出
        public FormMDIBase SearchChildForm(String ChildName_)
        {
            // Returns the first child whose Name matches and is a FormMDIBase; a same-named child
            // of another type is passed over and the search goes on.
            foreach (Form frm in MdiChildren)
            {
                if (frm.Name == ChildName_)
                {
                    if (frm is FormMDIBase)
                    {
                        return frm as FormMDIBase;
                    }
                }
            }
            // No match gives null.
            return null;
        }

        /// <summary>
        /// 事業所入力を終了させて、すべてのMDIChildを閉じる
        /// </summary>
        public virtual void JigyosyoFormAllClose()
        {
        }

        /// <summary>
        /// 初期値を設定したい項目に対応
        /// </summary>
        protected virtual void DefaultValueSet()
        {
            // Seeds the new data's fields from the data manager and product, stored as strings.
            _dataManager["X_Nendo"].SS = _dataManager.Edition.ToString();
            _dataManager["X_Ban"].SS = _dataManager.Ban.ToString();
            _dataManager["X_Version"].SS = _dataManager.Version.ToString();
            _dataManager["X_SHINKOKUKBNkubunCD"].SS = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.確定).ToString();
            // The start and end dates of the business year begin as "0".
            _dataManager["X_JIGYONENDOFROMyy"].SS = "0";
            _dataManager["X_JIGYONENDOFROMmm"].SS = "0";
            _dataManager["X_JIGYONENDOFROMdd"].SS = "0";
            _dataManager["X_JIGYONENDOTOyy"].SS = "0";
            _dataManager["X_JIGYONENDOTOmm"].SS = "0";
            _dataManager["X_JIGYONENDOTOdd"].SS = "0";
            _dataManager["X_STATUS"].SS = DataStatusType.作成中.ToString();
            // The two check flags always differ: TihoZei gives "0" and "1", every other product
            // "1" and "0".
            _dataManager["X_KokuzeiCheck"].SS = _dataManager.Product != ProductType.TihoZei ? "1" : "0";
            _dataManager["X_TihozeiCheck"].SS = _dataManager.Product != ProductType.TihoZei ? "0" : "1";
            _dataManager.InitialShinkokuKubun = "";

            // ver23.0.3 レポートでクラウド集計をするかをデータに保存できる
            _dataManager["X_Cloud"].SS = "0";
        }

        /// <summary>
        /// Migrates settings from the INI file in the startup folder into the config, then deletes
        /// that file.
        /// </summary>
        protected virtual void IniFileMove()
        {
            //中小企業のみ
            if (iniMappingsStream == null) return;

            //INIファイルへ設定らしきものがあった場合
            // INIファイルをLambdaConfigへ変換する
            string iniFileName = LambdaMainProperty.IniFileName;
            // If the INI file is missing, nothing is converted or deleted.
            if (!File.Exists(Path.Combine(Application.StartupPath,iniFileName)))
            {
                return;        
            }
            FileInfo fileInfo = new FileInfo(Path.Combine(Application.StartupPath,iniFileName));
            // A zero-length INI file has nothing to convert, so it is deleted and the method
            // returns.
            if (fileInfo.Length <= 0)
            {
                // 0Byte以下
                try
                {
                    //INI削ってXMLの意味がないので
                    File.Delete(Path.Combine(Application.StartupPath, iniFileName));
                }
                catch { }
                return;
            }

            //INIの設定を更新する
            try
            {
                // A failed conversion is ignored, and the INI file is still deleted below.
                IniConverter iniConverter = new IniConverter();
                iniConverter.IniToConfig(_dataManager, configManager,
                    iniFileName, iniMappingsStream);
            }
            catch
            {
            }
            //うまく動いたか動かないか、もういらないから削除する
            try
            {
                File.Delete(Path.Combine(Application.StartupPath,iniFileName));
            }
            catch { }
        }

        /// <summary>
        /// Converts the old list files into the config using the list mapping stream; any
        /// conversion error is ignored.
        /// </summary>
        protected virtual void OldListMove()
        {
            //中小企業のみ
            if (listMappingsStream == null) return;

            //List.dby/pdrへ設定らしきものがあった場合
            //旧型のList.dby/pdrをLambdaConfigへ変換する
            try
            {
                ListConverter listConverter = new ListConverter();
                listConverter.ListMove(listMappingsStream);
            }
            catch
            {
            }
        }

        //デモファイル移動
        protected virtual void DemoDataMove()
        {
            //RootDirectoryにあるファイルを検出する
            DirectoryInfo info = new DirectoryInfo(Application.StartupPath);
            // Copies each file with the product extension from the startup folder into the work
            // folder, overwriting files already there.
            foreach (FileInfo file in info.GetFiles("*" + LambdaMainProperty.Extention))
            {
                //移動
                try
                {
                    // A file already in the work folder is skipped only once IsDemoDataMove is
                    // true; on the first run, when the flag is false, existing files are
                    // overwritten.
                    if (File.Exists(Path.Combine(configManager.Setting.WorkDirectory, file.Name)) && configManager.Setting.IsDemoDataMove)
                    {
                        continue;           //ファイルは移動しない
                    }
                    File.Copy(file.FullName, Path.Combine(configManager.Setting.WorkDirectory, file.Name), true);
                }
                catch
                {
                }
            }
            // Set after the loop whether or not the copies succeeded, so later runs keep files
            // that already exist in the work folder.
            configManager.Setting.IsDemoDataMove = true;
        }

        private void ultraButtonMenuSet_Click(object sender, EventArgs e)
        {
        }
    }
}
