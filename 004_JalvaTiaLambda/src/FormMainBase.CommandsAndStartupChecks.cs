/*
 * Implements the main MDI window's toolbar command handling, its startup checks, the update flow,
 * the recovery of interrupted or backed-up data, and the closing and clearing of the loaded data.
 * Almost every path works through the shared _dataManager, configManager and messageManagerLambda
 * fields. The startup checks and the update flow call Close() and return false, or simply return,
 * so a caller can stop its startup sequence. Closing data always closes the MDI children first,
 * then asks to confirm or save, and only then clears the data manager and refreshes the menus.
 * Several virtual no-op methods are hooks that derived forms override to add product-specific
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.VelsaLia;
using JalvaTia.MyNumberAPI;
using JalvaTia.Lambda.Properties;
using JalvaTia.Lambda.Athena;
using JalvaTia.Lambda.DataIntegration;
using static JalvaTia.Lambda.DataIntegration.DataIntegrationManager;

namespace JalvaTia.Lambda
{
    public partial class FormMainBase : Form
    {
		#region publcなイベントプロシージャー

		/// <summary>
		/// Handles every toolbar click by its key in three passes. The first pass runs the active
		/// child's leave-cell step. The second forces a recalculation before printing or settings
		/// keys. The third runs the action for the key, and any key not listed there is treated as
		/// a report to open. Any exception is swallowed, and the form is invalidated after every
		/// click that does not return early.
		/// </summary>
		protected void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                // The result is null when no child is active, and the null checks below then skip
                // the leave-cell step. If the active child is not a FormMDIBase, the cast throws
                // and the outer catch ends the click with no command run.
                FormMDIBase frm_mdi = (FormMDIBase)this.ActiveMdiChild;
                if (frm_mdi != null && frm_mdi.Row != null)
                {
                    // The clipboard and overwrite keys leave the current row untouched, and every
                    // other key runs ExecuteLeaveCellEx before its own action.
                    switch (e.Tool.Key)
                    {
                        case "切り取り":
                        case "コピー":
                        case "貼り付け":
                        case "上書き":
                            break;
                        default:
                            frm_mdi.Row.ExecuteLeaveCellEx();
                            break;
                    }
                }
                switch (e.Tool.Key)
                {
                    case "印刷プレビュー":
                    case "白紙印刷":
                    case "OCR印刷":
                    case "あて名印刷":
                    case "設定":
                        // このタイミングなら以下の再計算プロシージャ1・2はMDI子から呼ばれることもない
                        ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(Toolbars.Tools["再計算"], null));
                        break;
                }
                switch (e.Tool.Key)
                {
                    case "再計算":
                        RecalculationProc();
                        RecalculationProcGenka(false);
                        break;
                    case "新規作成":
						// The 新規作成, 別名で保存する and Update keys only show message M95.
						messageManagerLambda.MessageShow("M95");
						break;
                    case "保存":
                        SaveProc(false);
                        break;
                    case "別名で保存する":
						messageManagerLambda.MessageShow("M95");
						break;
                    case "データを閉じる":
                        // A two-argument call binds to DataCloseProc(string, string), not to the
                        // overload with the optional flag, because C# prefers the candidate that
                        // needs no default arguments.
                        DataCloseProc(DATACLOSE_SUBID, "");
                        break;
                    case "税理士情報マスター":
                        // The using block disposes the modal dialog after it closes. When no child
                        // is active, the null-conditional access yields null, the is test fails
                        // and the redraw is skipped.
                        using (FormZeirishiMaster ff = new FormZeirishiMaster(_dataManager, true))
                        {
                            ff.MessageMan = messageManagerLambda;
                            ff.ShowDialog();
                            // 法人入力or一覧かどうかの判定
                            if (frm_mdi?.Parent.Parent is JalvaTia.Lambda.FormMainBase)
                            {
                                // 税理士情報マスターメンテの後の再描画
                                ((FormMainBase)frm_mdi.Parent.Parent).RedrawMDIChildren();
                            }
                        }
                        break;
                    case "切り取り":
                        CellCut(frm_mdi);
                        break;
                    case "コピー":
                        CellCopy(frm_mdi);
                        break;
                    case "貼り付け":
                        CellPaste(frm_mdi);
                        break;
                    case "上書き":
                        // ExecuteF9 runs only while the tool's shared props are enabled, whatever
                        // path raised the click.
                        if (e.Tool.SharedProps.Enabled)
                        {
                            ExecuteF9();
                        }
                        break;
                    case "タブ表示":
                        // Saves the current size, hides the form and enlarges it to the screen's
                        // working area while the tabbed MDI manager is switched to the button's
                        // checked state. The finally block restores the size and the layout even
                        // if the switch throws.
                        Size ss = this.Size;
                        this.SuspendLayout();
                        Hide();
                        // GetWorkingArea returns the area of the screen that holds the form,
                        // without the taskbar.
                        Rectangle r = Screen.GetWorkingArea(this);
                        this.Size = r.Size;
						try
						{
							// The cast requires the タブ表示 tool to be a StateButtonTool, and its
							// Checked value is the state it has just changed to.
							ultraTabbedMdiManager1.Enabled = ((StateButtonTool)(e.Tool)).Checked;
						}
						finally
						{
							this.Size = ss;
							if (!ultraTabbedMdiManager1.Enabled)
							{
								// With tabs off, the children are tiled while the form is still
								// hidden, and they are cascaded again once it is shown.
								this.LayoutMdi(MdiLayout.TileHorizontal);
							}
							this.ResumeLayout();
							this.Show();
							if (!ultraTabbedMdiManager1.Enabled)
							{
								this.LayoutMdi(MdiLayout.Cascade);
							}
							Refresh();
							// Changing the width by one and back leaves the size as it was but
							// makes the form lay itself out again. The minimize and maximize pair
							// does the same for a maximized window in tabbed mode.
							this.Width += 1;
							this.Width -= 1;
							if (WindowState == FormWindowState.Maximized && ultraTabbedMdiManager1.Enabled)
							{
								WindowState = FormWindowState.Minimized;
								WindowState = FormWindowState.Maximized;
							}
							// Activating each child in MdiChildren order leaves the last one in
							// the array active.
							foreach (Form mdiChild in this.MdiChildren)
							{
								mdiChild.Activate();
							}
							try
							{
								// With exactly one child, hiding and showing it again and then
								// refreshing redraws it. Any error here is ignored.
								if (this.MdiChildren.Length == 1)
								{
									// 1画面の時表示が残ったように見える
									this.MdiChildren[0].Visible = false;
									this.MdiChildren[0].Visible = true;
									this.MdiChildren[0].Refresh();
								}
							}
							catch
							{
							}
						}
                        break;
                    case "トップページ":
                        // Both help keys open their address through the shell's default handler.
                        System.Diagnostics.Process.Start("http://www.vendor.example/");
                        break;
                    case "QA":
                        System.Diagnostics.Process.Start("https://www.vendor.example/support/faq_disp.php");
                        break;
                    case "Update":
						messageManagerLambda.MessageShow("M95");
						break;
                    case "項目の編集":
                        ListEditFormShowProc();
                        break;
                    case "行のコピー":
                    case "列のコピー":
                        // Each row key and its column counterpart share one DBEditType, so RowEdit
                        // receives the same operation for either key.
                        RowEdit(frm_mdi, DBEditType.コピー);
                        break;
                    case "行の貼付け":
                    case "列の貼付け":
                        RowEdit(frm_mdi, DBEditType.貼付け);
                        break;
                    case "行の挿入":
                    case "列の挿入":
                        RowEdit(frm_mdi, DBEditType.挿入);
                        break;
                    case "行の削除":
                    case "列の削除":
                        RowEdit(frm_mdi, DBEditType.削除);
                        break;
                    case "上へ移動":
                    case "左へ移動":
                        RowEdit(frm_mdi, DBEditType.上へ移動);
                        break;
                    case "下へ移動":
                    case "右へ移動":
                        RowEdit(frm_mdi, DBEditType.下へ移動);
                        break;
                    case "DBPrev":
                        PrevPageChange();
                        break;
                    case "DBNext":
                        NextPageChange();
                        break;
                    case "閉じる":
                        // Closes only the active child, and does nothing when none is open.
                        if (ActiveMdiChild == null)
                            break;
                        ActiveMdiChild.Close();
                        break;
                    case "すべて閉じる":
                        // With more than one child, M70 shows the child count. For example, with 3
                        // children it receives "3", and any answer other than M70OK returns before
                        // the form is invalidated.
                        if (this.MdiChildren.Length > 1)
                        {
                            if (messageManagerLambda.MessageShow("M70", new string[] { this.MdiChildren.Length.ToString() }) != "M70OK")
                            {
                                return;
                            }
                        }
                        // The active child closes first. The others are closed only if it was
                        // actually disposed, meaning its close was not cancelled, and the loop
                        // stops at the first child that refuses to close.
                        Form frm = ActiveMdiChild;
                        frm.Close();
                        if (frm.IsDisposed && (ActiveMdiChild == frm || ActiveMdiChild.Name != frm.Name))
                        {
                            foreach (Form frmt in this.MdiChildren)
                            {
                                frmt.Close();
                                if (!frmt.IsDisposed)
                                {
                                    break;
                                }
                            }
                        }
                        break;
                    case "非圧縮":
                        // The setting is the inverse of the button: a checked 非圧縮 button turns
                        // compression off.
                        _dataManager.IsCompress = !((StateButtonTool)e.Tool).Checked;
                        break;
                    case "ログ":
                        using (FormDebugLog ff = new FormDebugLog())
                        {
                            ff.ShowDialog();
                        }
                        break;
                    case "MessageTest":
                        using (MessageTester ff = new MessageTester())
                        {
                            ff.MessageMan = messageManagerLambda;
							ff.MessageManKobetu = messageManagerKobetu;
							ff.ShowDialog();
                        }
                        break;
                    case "繰越変換モード":
                        _dataManager.IsHenkanMode = ((StateButtonTool)e.Tool).Checked;
                        break;
                    case "データウォッチャー":
                        // The watcher opens modeless and is not disposed here, so each click opens
                        // another window.
                        FormDebugDataWatcher fddw = new FormDebugDataWatcher(_dataManager);
                        fddw.Show();
                        break;
                    case "終了":
                        Close();
                        break;
                    case "フィールド番号表示":
                        try
                        {
                            // Sets IsDebugFieldNo on every child to match the button's checked
                            // state. A child that is not a FormMDIBase throws on the cast, and the
                            // empty catch then leaves the remaining children unchanged.
                            foreach (Form fr in this.MdiChildren)
                            {
                                FormMDIBase fb = (FormMDIBase)fr;
                                if (((StateButtonTool)e.Tool).Checked)
                                {
                                    fb.IsDebugFieldNo = true;
                                }
                                else
                                {
                                    fb.IsDebugFieldNo = false;
                                }
                            }
                            Refresh();
                        }
                        catch
                        {
                        }
                        break;
                    case "メモ":
                        TyouhyouShow("MEMO00_KIHON", "メモ");
                        MenuEnableSet();
                        break;

					#region 会計データ連動
					case "会計データ連動":
						// Accounting data integration starts only after every MDI child has
						// closed. If a child refuses to close, nothing happens.
						if (!CloseMdiChild())
						{
							break;
						}
						diManager.DataIntegrationProcess(_dataManager, ultraToolbarsManager1);
						break;
					case "Logout":
						diManager.Logout(ultraToolbarsManager1);
						break;
						#endregion

					default:
                        // Any other key is treated as a report identifier: the report opens with
                        // the tool's caption as its title, and the menu enabling is then
                        // refreshed.
                        TyouhyouShow(e.Tool.Key, ((ToolPropsBase)e.Tool.SharedProps).Caption);
                        MenuEnableSet();
                        break;
                }
            }
            catch (Exception ex)
            {
			}
			// Runs after the switch whether or not the command threw, but not after the early
			// return in すべて閉じる.
			this.Invalidate();
        }

        /// <summary>
        /// Loads the master data first. If no record exists, it offers to create one and continues
        /// only when at least one record then exists. It then closes the current data with sub ID
        /// 11 and checks the work directory again before showing the bulk change dialog.
        /// </summary>
        protected void ZeirishiIkkatuProc(FormSearchBase formSearch_, FormZeirishiIkkatu.InvokeDataListColumnSet dataListColumnSetProc_)
        {
            try
            {
                ZeirishiManager.Load();
            }
            catch (Exception e)
            {
                // The message names the operation and includes the file name stored in the
                // exception's Data under "FileName", followed by the exception text.
                messageManagerLambda.MessageShow("M123", new string[] { "読込", "読み込む", e.Data["FileName"].ToString(), e.Message });
                return;
            }

            // With no records, anything other than M111Yes ends the method. The count is checked
            // again after the edit dialog returns OK, so the bulk dialog opens only when a record
            // actually exists.
            if (ZeirishiManager.ZeirishiCount < 1)
            {
                if (messageManagerLambda.MessageShow("M111") != "M111Yes")
                    return;
                using (FormZeirishiEdit ff = new FormZeirishiEdit(_dataManager)){
                    ff.ZeirishiID = -1;
                    ff.MessageMan = messageManagerLambda;
                    if (ff.ShowDialog() != DialogResult.OK)
                        return;
                    if (ZeirishiManager.ZeirishiCount < 1)
                        return;
                }
            }
            // The dialog is created before the current data is closed. If the close is refused,
            // the method returns and the unshown dialog is disposed.
            using (FormZeirishiIkkatu ff = new FormZeirishiIkkatu(_dataManager, messageManagerLambda))
            {
                ff.SearchForm = (FormSearchBase)formSearch_;
                ff.DataListColumnSet += new FormZeirishiIkkatu.InvokeDataListColumnSet(dataListColumnSetProc_);
                ff.MessageMan = messageManagerLambda;
                if (!DataCloseProc("11", "「税理士基本情報一括変更」ダイアログを表示する"))
                    return;

                // 上記処理でワークディレクトリが削除されるかもしれないため
                if (!CheckWorkDirectory(configManager.Setting.WorkDirectory, messageManagerLambda))
                {
                    // The reset is applied to both the configuration and the dialog's own copy, so
                    // both point at the default location.
                    configManager.Setting.WorkDirectoryReset();
                    ff.WorkDirectoryReset();
                }
                _dataManager.StorageForLoad = lambdaStorage;
				ff.MessageMan = messageManagerLambda;
				ff.SearchForm.MessageMan = messageManagerLambda;
				ff.ShowDialog();
			}
		}
        #region privateメソッド
		/// <summary>
		/// 解像度のチェック
		/// </summary>
		/// <returns></returns>
		private bool ResolutionCheck()
        {
            // Returns false only when the user declines M02 after a low-resolution warning, and
            // the form has then been asked to close. Any exception leaves the result true.
            float Mode;
            Size dpiSize;
            bool result = false;

            try
            {
                dpiSize = Screen.PrimaryScreen.Bounds.Size;
                Mode = Graphics.FromHwnd(this.Handle).DpiX;
                // At 96 DPI the screen must be at least 1024x768; for example, 1280x720 warns
                // because 720 < 768. At 120 DPI the minimum is 1280x960, and any other DPI value
                // always warns. The non-short-circuit | gives the same result as || for these bool
                // operands.
                if (Mode == 96)
                {
                    result = dpiSize.Width < 1024 | dpiSize.Height < 768;
                }
                else
                {
                    if (Mode == 120)
                    {
                        result = dpiSize.Width < 1280 | dpiSize.Height < 960;
                    }
                    else
                    {
                        result = true;
                    }
                }
                if (result)
                {
                    string i = "";
                    string ii = "";
                    // Picks the names of the two display scale settings that the OS version uses,
                    // to fill the two placeholders of M02.
                    switch (Utility.GetOS())
                    {
                        case Utility.OSType.WinVista:
                            {
                                i = "既定のスケール";
                                ii = "大きなスケール";
                                break;
                            }
                        case Utility.OSType.Win7:
                        case Utility.OSType.Win8:
                            {
                                i = "小-100%";
                                ii = "中-125%";
                                break;
                            }
                        default:
                            {
                                i = "通常のサイズ";
                                ii = "大きなサイズ";
                                break;
                            }
                    }
                    if (messageManagerLambda.MessageShow("M02", new string[] { i, ii }) != "M02OK")
                    {
                        Close();
                        // プログラム終了へ
                        return false;
                    }
                }
            }
            catch (Exception ee)
            {
            }
            return true;
        }

        /// <summary>
        /// 起動ドライブのチェック
        /// </summary>
        /// <returns></returns>
        private bool DriveCheck()
        {
            // Rejects a start path that begins with a backslash, which is a UNC path, and any
            // drive whose type is not Fixed. In both cases it shows M03, closes the form and
            // returns false. Exceptions are swallowed and the method returns true.
            try
            {
                if (System.Windows.Forms.Application.StartupPath[0] == '\\')
                {
                    messageManagerLambda.MessageShow("M03");
                    Close();
                    // プログラム終了へ
                    return false;
                }
                else
                {
                    // Only the first character of the startup path is used. For a path starting
                    // with "D:", DriveInfo is built from "D" and reports that drive's type.
                    DriveInfo dv = new DriveInfo(System.Windows.Forms.Application.StartupPath[0].ToString());
                    if (dv.DriveType != DriveType.Fixed)
                    {
                        messageManagerLambda.MessageShow("M03");
                        Close();
                        // プログラム終了へ
                        return false;
                    }
                }
            }
            catch (Exception dc)
            {
            }
            return true;
        }

        /// <summary>
        /// ログインユーザーのチェック
        /// </summary>
        /// <returns></returns>
        private bool LoginUserCheck()
        {
            // Stops startup with M83 and closes the form when the current Windows identity is not
            // authenticated. If the check throws, the method returns true.
            try
            {
                if (!System.Security.Principal.WindowsIdentity.GetCurrent().IsAuthenticated)
                {
                    messageManagerLambda.MessageShow("M83");
                    Close();
                    // プログラム終了へ
                    return false;
                }
            }
            catch (Exception dc)
            {
            }
            return true;
        }

        /// <summary>
        /// ツールバーバージョンアップ
        /// </summary>
        protected virtual void ToolBarVersionUp()
        {
            // Adds the two 税理士 buttons for every product except 所得, 消費 and 源泉. It then adds the
            // close-data and memo buttons for all products, removes the ライセンスの変更 tool when it
            // exists, and sets the 閉じる caption of the window menu. The integration manager adds
            // its own tools last.
            switch (_dataManager.Product)
            {
                case ProductType.所得:
                case ProductType.消費:
                case ProductType.源泉:
                    break;
                default:
                    UtilityToolbar.MakeNewToolButton(Toolbars, "税理士基本情報一括変更", "税理士基本情報一括変更(&Z)", "税理士基本情報の一括変更を行います", "データ管理", "ステータス変更", true);
                    UtilityToolbar.MakeNewToolButton(Toolbars, "税理士情報マスター", "税理士情報マスター(&M)", "税理士情報マスターの管理を行います", "ファイル", "印刷プレビュー", true);
                    break;
            }
            UtilityToolbar.MakeNewToolButton(ultraToolbarsManager1, "データを閉じる", "データを閉じる(&Q)", "現在開いているデータを閉じます", "ファイル", "別名で保存する", false);
            UtilityToolbar.MakeNewToolButtonPrev(ultraToolbarsManager1, "メモ", "メモ(&M)", "メモの編集を行います", "オプション", "設定", false);
            if (toolbars.Tools.Exists("ライセンスの変更"))
            {
                toolbars.Tools.Remove(toolbars.Tools["ライセンスの変更"]);
            }
            PopupMenuTool popup = Toolbars.Tools["ウィンドウ"] as PopupMenuTool;
            // The caption is written only when it differs, so a menu that is already updated is
            // left untouched.
            if (popup.Tools["閉じる"].SharedProps.Caption != "閉じる(&Q)")
            {
                popup.Tools["閉じる"].SharedProps.Caption = "閉じる(&Q)";
            }

			#region 会計データ連動
			diManager.ToolbarVersionup(ultraToolbarsManager1);
			#endregion
		}

		#endregion
		#region publicプロパティ
		/// <summary>
		/// Stays false until AppStyleLoad finds the メイリオ font, so it reports false if it is read
		/// before that method runs.
		/// </summary>
		public bool ContainMeiryo
        {
            get { return containMeiryo; }
        }
        #endregion


        /// <summary>
        /// アプリケーションスタイルを設定
        /// </summary>
        protected void AppStyleLoad()
        {
            // 2015/04/11 急遽設定しているメイリオフォントをスタイルを切り替える方法で行うため修正
            try
            {
                // Scans the installed font families for one named メイリオ that supports the regular
                // style, and loads one of the two embedded style resources depending on the
                // result. Any exception ends the method without loading a style.
                InstalledFontCollection fonts = new InstalledFontCollection();
                foreach (FontFamily ff in fonts.Families)
                {
                    if (ff.IsStyleAvailable(FontStyle.Regular) && ff.Name == "メイリオ")
                    {
                        containMeiryo = true;
                        break;
                    }
                }
                Infragistics.Win.AppStyling.StyleManager.Load(new MemoryStream(containMeiryo ? Resources.FendevioOriginalStyle : Resources.FendevioOriginalStyleMSG));
            }
            catch(Exception e)
            {
            }
        }

        /// <summary>
        /// Q&Aページ表示処理
        /// 必要に応じてアプリケーションを終了させる
        /// </summary>
        /// <param name="isManualUpdate_">手動で更新機能を動作する場合は、trueを設定する</param>
        private void FendevioUpdateShow(bool isManualUpdate_)
        {
            // DLL存在確認
            string mergeDLLName = "";
            // A pending update result is handled first. On success with every DLL present, M86 is
            // shown, the flag is cleared and the method returns. A failure, or a missing DLL after
            // the update, shows M98 and closes the form. DLLVersionCheck returns an empty string
            // when nothing is missing and a DLL name otherwise.
            if (isNoUpdate)
            {
                if (isUpdateSuccess)
                {
                    // NoUpdate
                    mergeDLLName = DLLVersionCheck();
                    if (mergeDLLName != "")
                    {
                        // 更新できたが、DLLが存在しない
                        isUpdateSuccess = false;
                    }
                    else
                    {
                        // 正常に更新できたので通知して終了
                        messageManagerLambda.MessageShow("M86",new string[] { "" });
                        isNoUpdate = false;
                        return;
                    }
                }
                if (!isUpdateSuccess)
                {
                    // Shows updateErrorMessage when it is set, and otherwise the DLL label with
                    // the missing name. When the update failed outright, mergeDLLName is still
                    // empty, so only the label appears.
                    messageManagerLambda.MessageShow("M98", new string[] { updateErrorMessage!= "" ? updateErrorMessage : "DLL名：" + mergeDLLName });
                    Close();
                    return;
                }
            }

            // A DLL found missing outside an update run is fatal: M99 is shown and the form
            // closes.
            mergeDLLName = DLLVersionCheck();
            if (mergeDLLName != "")
            {
                // 明示的にDLLを削除しない限り起こりえない状況なので終了させる
                messageManagerLambda.MessageShow("M99", new string[] { "DLL名：" + mergeDLLName });
                Close();
                return;
            }
            // Runs when the settings enable the update page or the user asked for it. The
            // non-short-circuit | evaluates both flags but gives the same result as ||.
            if (configManager.Setting.IsUpdatePageShow | isManualUpdate_)
            {
                string updateExMD5 = "";
                string updateEXE = "";
                ProgramFiles pf = null;
                try
                {
                    pf = DownloadPageShow();
                    updateExMD5 = SearchUpdateFile(pf);
                    // A copy of the updater staged in the Update subfolder is copied over the one
                    // in the startup folder, overwriting it, and then deleted, so the next launch
                    // uses the new copy.
                    string fileName = Path.Combine(Path.Combine(Application.StartupPath, "Update"), "FendevioUpdate2.exe");
                    updateEXE = Path.Combine(Application.StartupPath, "FendevioUpdate2.exe");
                    FileInfo di = new System.IO.FileInfo(fileName);
                    if (di.Exists)
                    {
                        di.CopyTo(updateEXE, true);
                        di.Delete();
                    }
                }
                catch (Exception e)
                {
                    messageManagerLambda.MessageShow("M90");
                    Close();
                }

                // The updater starts only when a non-empty MD5 was found and its executable exists
                // in the startup folder.
                if (updateExMD5 != string.Empty && File.Exists(updateEXE))
                {
                    try
                    {
                        // The arguments are the quoted path of this executable, then the MD5, then
                        // the after-update MD5 only when it is not empty, and finally " true" in
                        // test mode. The last argument, 5, is the show-window command.
                        ShellExecute(IntPtr.Zero, "open",
                         "FendevioUpdate2.exe",
                         "\"" + Application.ExecutablePath + "\" "
                         + updateExMD5
                         + (pf.AfterUpdateEXEMD5 != "" ? (" " + pf.AfterUpdateEXEMD5) : "")
                         + (updateTestMode ? " true" : ""),
                         null, 5);
                    }
                    catch (Exception ex)
                    {
                        messageManagerLambda.MessageShow("M90");
                    }
                    // The form closes after the launch attempt, whether or not ShellExecute threw.
                    Close();
                    return;
                }
            }
        }


        /// <summary>
        /// スキーママップファイルロード
        /// 戻り値は問題発生の有無
        /// </summary>
        protected virtual bool SchemaMapFileLoad()
        {
            // The base form has no schema map to load and reports that no problem occurred.
            // Derived forms override this to do the actual loading.
            return false;
        }


        /// <summary>
        /// スキーマエラー表示DataGridViewリセット
        /// </summary>
        protected virtual void ResetSchemaErrorGrid()
        {
        }

        #region パスワードチェック
        /// <summary>
        /// Prompts only when a password is configured. Any result other than OK closes the form and
        /// returns false, and with no password the method returns true without a prompt.
        /// </summary>
        private bool PasswordCheck()
        {
            if (configManager.Setting.Password != "")
            {
                using (FormPassword ff = new FormPassword())
                {
                    ff.MessageMan = messageManagerLambda;
                    if (ff.ShowDialog() != DialogResult.OK)
                    {
                        this.Close();
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region 情報表示用インジケーター captionプロパティを設定
        private void DataInfomationToolbarInitialize()
        {
            // Copies the captions from LambdaMainProperty into the five information indicators on
            // the toolbar.
            ultraToolbarsManager1.Tools["法人名"].SharedProps.Caption = LambdaMainProperty.NameCaption;
            ultraToolbarsManager1.Tools["法人No"].SharedProps.Caption = LambdaMainProperty.NumberCaption;
            ultraToolbarsManager1.Tools["区分"].SharedProps.Caption = LambdaMainProperty.SinkokuKubunCaption;
            ultraToolbarsManager1.Tools["申告の種類"].SharedProps.Caption = LambdaMainProperty.SinkokuKindCaption;
            ultraToolbarsManager1.Tools["事業年度"].SharedProps.Caption = LambdaMainProperty.JigyoNendoCaption;
        }
        #endregion

        #region UCDataListRecentOpen　最近開いたデータUserControl。

        /// <summary>
        /// Hook for derived forms, called after the base column settings and before the list is
        /// built, so it can change any of them.
        /// </summary>
        protected virtual void RecentDataListKobetuSetting()
        {
        }

        /// <summary>
        /// Configures the recent-data list's columns, runs the derived-form hook, builds the list
        /// and then hosts it in the 最近開いたデータ tool filling its area. The open-file log is listed
        /// last. Any exception is swallowed, leaving the list partly set up.
        /// </summary>
        private void RecentDataListInitialize()
        {
            try
            {
                UCDataListRecentOpen.Storage = lambdaStorage;
                UCDataListRecentOpen.Check.IsUse = false;
                UCDataListRecentOpen.FullPathName.IsUse = true;
                UCDataListRecentOpen.FullPathName.IsDefaultVisible = true;
                UCDataListRecentOpen.Memo.IsUse = true;
                UCDataListRecentOpen.Memo.IsDefaultVisible = true;
                UCDataListRecentOpen.HojinNo.DefaultSort = Infragistics.Win.UltraWinGrid.SortIndicator.None;
                UCDataListRecentOpen.ToolTipVisible = configManager.Setting.IsTooltipShow;
                RecentDataListKobetuSetting();
                UCDataListRecentOpen.InitializeProc();
                ultraToolbarsManager1.Tools["最近開いたデータ"].Control = UCDataListRecentOpen;
                ultraToolbarsManager1.Tools["最近開いたデータ"].Control.Dock = DockStyle.Fill;
                configManager.Setting.OpenFileLogListUp();
            }
            catch(Exception e)
            {
            }
        }

        #endregion
        #region データ復活処理
        private bool IsDataToRecovery(string fileName_)
        {
            FileInfo fi = new FileInfo(fileName_);
            MahoujinData md = new MahoujinData();
            md.SetFileInfo(fi);

            // 事情は異なってもバンが同一であれば OK
            return ((_dataManager.Ban == md.ItItems["X_Ban"]) && (Convert.ToDouble(_dataManager.Version) >= Convert.ToDouble(md.ItItems["X_Version"])));
        }
        /// <summary>
        /// RecoveryData returns the path of a leftover recovery file, or an empty string when there
        /// is none. A compatible file is offered in DialogDataRecovery. Declining it, or finding it
        /// incompatible, deletes the recovery data, and the menus are refreshed at the end except
        /// after the early returns inside.
        /// </summary>
        private void DataRecoveryProc()
        {
            string fileName = _dataManager.RecoveryData();
            if (fileName != "")
            {
                bool IsDataRecovery;
                try
                {
                    IsDataRecovery = IsDataToRecovery(fileName);
                }
                catch
                {
                    IsDataRecovery = false;
                }
                if (IsDataRecovery)
                {
                    using (DialogDataRecovery ff = new DialogDataRecovery())
                    {                        
                        try
                        {
                            // バックアップファイルをロードしないと日付等がとれない
                            ff.RecoveryFileName = fileName;
                        }
                        catch (Exception e)
                        {
                            messageManagerLambda.MessageShow("M35");
                            return;
                        }
                        if (ff.ShowDialog() == DialogResult.OK)
                        {
                            // The recovery file is read and later saved as XML, with the データ復活
                            // save-directory mode set while it opens.
                            _dataManager.StorageForLoad = lambdaStorage;
                            _dataManager.LoadDBType = DBType.dbXML;
                            _dataManager.SaveDBType = DBType.dbXML;
                            _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.データ復活;

                            try
                            {
                                _dataManager.Operation = MahoujinOperationType.データリカバリ;
                                // The operation flag marks the load as a recovery for the duration
                                // of OpenProc, and the finally block resets it even when OpenProc
                                // fails or the method returns.
                                if (!OpenProc(fileName, true))
                                    return;
                                // The file path is taken from the X_FileName stored in the
                                // recovered data. If that value is empty, the path OpenProc set is
                                // kept. If the file no longer exists, the same file name is placed
                                // in the work directory, so "D:\Old\a.xml" becomes
                                // WorkDirectory\a.xml.
                                string r = _dataManager["X_FileName"].S;
                                if (string.IsNullOrEmpty(r))
                                {
                                    r = _dataManager.FilePath;
                                }
                                else if (!File.Exists(r))
                                {
                                    r = Path.Combine(ConfigManager.GetInstance().Setting.WorkDirectory, Path.GetFileName(r));
                                }
                                _dataManager.FilePath = r;
                                // Marking the data modified makes DataCloseProc go through
                                // SaveWithConfirm, so the recovered content is offered for saving
                                // before it can be discarded.
                                _dataManager.Modified = true;
                                if (IsAddOpenLog())
                                {
                                    configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                                }

                                // Data without a stored X_FileName asks where to save, and data
                                // with one saves without asking.
                                _dataManager.IsSaveSameDirectory = (String.IsNullOrEmpty(_dataManager["X_FileName"].S)) ? CurrentDirecotryConfirmType.確認する : CurrentDirecotryConfirmType.確認なし;
                            }
                            catch (Exception e)
                            {
                                messageManagerLambda.MessageShow("M35");
                            }
                            finally
                            {
                                _dataManager.Operation = MahoujinOperationType.なし;
                            }
                        }
                        else
                        {
                            try
                            {
                                _dataManager.RecoveryDataDelete();
                            }
                            catch (Exception e)
                            {
                            }
                        }
                    }
                }
                else
                {
                    try
                    {
                        _dataManager.RecoveryDataDelete();
                    }
                    catch
                    {
                    }
                }
            }
            MenuEnableSet();
        }
        /// <summary>
        /// 税理士の番号後付保存時のデータ復活処理
        /// </summary>
        private void DataRecoveryProc(string BackupFilePath_, bool ShowDialog_)
        {
            // Looks for the backup that MyNumberBeforeData reports. If one is found, it silently
            // closes the current data, reopens the backup with RecoveryOpen, sets the file path
            // from BackupFilePath_ and locks it. Every exception, including a refused close, is
            // swallowed, and ChangeSaveState and MenuEnableSet are then skipped.
            string _recoverFileName;

            //もし、マイナンバー対応後のデータであれば、
            try
            {
                _recoverFileName = _dataManager.MyNumberBeforeData();
                if (_recoverFileName != "")
                {
                    //  バックアップデータから データを開き直す。                                                
                    _dataManager.StorageForLoad = lambdaStorage;
                    _dataManager.LoadDBType = DBType.dbXML;
                    _dataManager.SaveDBType = DBType.dbXML;
                    _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.データ復活;

                    // With ShowDialog_ set, RecoveryOpen runs as the progress dialog's worker.
                    // Without it, the same close and reopen run directly with no progress display.
                    if (ShowDialog_)
                    {
                        using (var _dialog = new JalvaTia.Lambda.DialogProgress1())
                        {
                            _dialog.SetCancelButtonVisible(false);
                            _dialog.Text = "データを元に戻しています";
                            _dialog.AutoProgress = 100;
                            _dialog.SetNextStopPosition(80);
                            // The current data is closed before the worker is assigned and the
                            // dialog is shown. A refused close throws, so the backup is never
                            // opened over data that is still loaded.
                            if (!DataCloseProc())
                            {
                                throw new Exception();
                            }

                            // コピー実行メソッド
                            _dialog.Worker = (e) =>
                            {
                                try
                                {
                                    {
                                        string _backfileName = "データ読込中・・・" + Environment.NewLine
                                                            + "　ファイル名：" + Path.GetFileName(BackupFilePath_);
                                        _dialog.SetFileName(_backfileName);
                                        _dialog.SetCopySize("");

                                        // 再開いたときにリカバリーファイルの存在効果を防ぐ
                                        _dataManager.FilePath = string.Empty;
                                        _dataManager.Modified = false;

                                        _dataManager.Operation = MahoujinOperationType.データリカバリ;
                                        _dataManager.RecoveryOpen(_recoverFileName, false);

                                        _dialog.SetPosition(100);
                                        // Setting DialogResult closes the modal progress dialog,
                                        // which ends ShowDialog below.
                                        _dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                                    }
                                }
                                catch (LambdaException lambdaException_)
                                {
                                    // ThreadAbortExceptionを含んでいるものは通常の中止
                                    if (Utility.IsExistThreadAbortException(lambdaException_))
                                    {
                                        // A ThreadAbort wrapped in a LambdaException is a normal
                                        // cancel. Other errors are stored with the result set to
                                        // OK, and are rethrown below once the dialog closes.
                                        _dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                    }
                                    else
                                    {
                                        // Errors are stored with the result OK so that the dialog
                                        // closes normally and the error is rethrown once control
                                        // returns from ShowDialog.
                                        _dialog.Threadexception = lambdaException_;
                                        _dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                                    }
                                }
                                catch (ThreadAbortException)
                                {
                                    _dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                }
                                catch (Exception ex)
                                {
                                    LambdaException lambdaException = new LambdaException("", ex);
                                    _dialog.Threadexception = lambdaException;
                                    _dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                                }
                            };

                            _dialog.ShowDialog();
                            if (_dialog.Threadexception != null)
                            {
                                // The rethrown error reaches the method's outer catch, which
                                // swallows it, so the path and lock steps below are skipped.
                                throw _dialog.Threadexception;
                            }
                        }
                    }
                    else
                    {
                        if (!DataCloseProc())
                        {
                            throw new Exception();
                        }
                        _dataManager.RecoveryOpen(_recoverFileName, false);
                    }

                    // Applies the same fallback as recovery: an empty backup path keeps the loaded
                    // file path, and a missing file is moved under the work directory with the
                    // same file name.
                    string __fileName = BackupFilePath_;
                    if (string.IsNullOrEmpty(__fileName))
                    {
                        __fileName = _dataManager.FilePath;
                    }
                    else if (!File.Exists(__fileName))
                    {
                        __fileName = Path.Combine(ConfigManager.GetInstance().Setting.WorkDirectory, Path.GetFileName(__fileName));
                    }
                    _dataManager.FilePath = __fileName;
                    // Locks the file at the final path only after FilePath has been updated.
                    _dataManager.Lock(_dataManager.FilePath, false);
                    if (IsAddOpenLog())
                    {
                        configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                    }

                    // 保存先は設定されているものを使用する。
                    _dataManager.IsSaveSameDirectory = (String.IsNullOrEmpty(_dataManager["X_FileName"].S)) ? CurrentDirecotryConfirmType.確認する : CurrentDirecotryConfirmType.確認なし;
                }

                // Runs whether or not a backup was found, as long as nothing threw.
                ChangeSaveState();
                MenuEnableSet();
            }
            catch
            {
            }
        }
        #endregion
        #region 新規データ作成処理
        private void NewDataProc()
        {
            // Asks to save or close the current data with sub ID 01 first, and does nothing if
            // that is refused.
            if (!DataCloseProc("01", "データを新規作成する"))
            {
                return;
            }
            try
            {
                // The zero-argument call binds to the parameterless DataClearProc, which also
                // deletes the recovery data, because C# prefers the overload that needs no default
                // argument.
                DataClearProc();
                DataRefleshProc();

                _dataManager.StorageForLoad = lambdaStorage;
                // New data asks once where to save, and DefaultValueSet runs only after the menus
                // are loaded. Any exception is rethrown to the caller.
                _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.一回だけ確認する;
                LoadMenu();
                MenuEnableSet();

                DefaultValueSet();
                EditMenuAfterSetDefaultValue();
                return;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 新規作成後の初速を付ける設定値保存
        /// </summary>
        protected virtual void EditMenuAfterSetDefaultValue()
        {

        }
        #endregion

        /// <summary>
        /// データを閉じますが表示無しです。
        /// </summary>
        /// <returns></returns>
        private bool DataCloseProc()
        {
            // Closes the data with no prompt and no menu refresh: it closes the MDI children and
            // clears the data manager but keeps the recovery data. A refused child close or any
            // exception returns false.
            try
            {
                if (!CloseMdiChild())
                {
                    return false;
                }
                DataClearProc(false);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// データを閉じます。
        /// </summary>
        /// <returns></returns>
        protected virtual bool DataCloseProc(string SubID_, string ProcessString_)
        {
            // The MDI children close first. Data that is alive and unmodified is closed through
            // CloseWithConfirm, and every other case, modified or no live data, goes through
            // SaveWithConfirm. A refusal at any step returns false with the data untouched, and
            // success clears the data, including the recovery file, and resets the menus.
            try
            {
                // 2020.03.03 子フォームの閉じ忘れがあったのでDataClearするまえに閉じるように
                if (!CloseMdiChild())
                {
                    return false;
                }

                if (_dataManager.IsDataAlive
                     &&
                     !_dataManager.Modified)
                {
                    if (!CloseWithConfirm(SubID_, ProcessString_))
                    {
                        return false;
                    }
                }
                else
                {
                    // 2014/04/26 データが存在してかつ更新がないの時以外は保存して閉じる
                    if (!SaveWithConfirm(SubID_, ProcessString_))
                    {
                        return false;
                    }
                }

                DataClearProc();
                MenuEnableSet();
                MenuInitialize();
            }
            catch (Exception ee)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// データを閉じます。
        /// </summary>
        /// <returns></returns>
        protected virtual bool DataCloseProc(string SubID_, string ProcessString_, bool IsShowMessage = true)
        {
            // Same as the two-argument overload, except that IsShowMessage set to false skips both
            // the close and save confirmations. It is reached only when a third argument is
            // passed, because two-argument calls bind to the other overload.
            try
            {
                // 2020.03.03 子フォームの閉じ忘れがあったのでDataClearするまえに閉じるように
                if (!CloseMdiChild())
                {
                    return false;
                }
                if (IsShowMessage)
                {
                    if (_dataManager.IsDataAlive
                         &&
                         !_dataManager.Modified)
                    {
                        if (!CloseWithConfirm(SubID_, ProcessString_))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // 2014/04/26 データが存在してかつ更新がないの時以外は保存して閉じる
                        if (!SaveWithConfirm(SubID_, ProcessString_))
                        {
                            return false;
                        }
                    }
                }

                DataClearProc();
                MenuEnableSet();
                MenuInitialize();
            }
            catch (Exception ee)
            {
                return false;
            }
            return true;
        }
        protected void DataRefleshProc()
        {
            try
            {
                // Starts a new data set and swaps in a copy of the template's MainMenu table. A
                // copy is needed because a DataTable can belong to only one DataSet. Remove throws
                // when no MainMenu table exists, and the catch rethrows that error.
                _dataManager.New();
                DataTableCollection tables = _dataManager.T.Tables;
                tables.Remove("MainMenu");
                tables.Add(mainMenuDataSet.Tables["MainMenu"].Copy());
                
                AfterDataRefleshProc();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void DataClearProc()
        {
            try
            {
                // Clears the data manager and deletes the recovery data, then removes the
                // MainMenuBK table when it exists. CanRemove is false when relations or
                // constraints still reference the table, and the table then stays.
                _dataManager.Clear();
                _dataManager.RecoveryDataDelete();
                DataTableCollection tables = _dataManager.T.Tables;
               
                if (tables.Contains("MainMenuBK") && tables.CanRemove(tables["MainMenuBK"]))
                {
                    tables.Remove("MainMenuBK");
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public void DataClearProc(bool IsFalse = false)
        {
            try
            {
                // Same as the parameterless overload but without deleting the recovery data.
                // Passing false or true gives the same behavior.
                _dataManager.Clear();
                DataTableCollection tables = _dataManager.T.Tables;
               
                if (tables.Contains("MainMenuBK") && tables.CanRemove(tables["MainMenuBK"]))
                {
                    tables.Remove("MainMenuBK");
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Hook for derived forms, run after the fresh data set and its MainMenu table are in
        /// place.
        /// </summary>
        protected virtual void AfterDataRefleshProc()
        {
        }


		#endregion
	}
}
