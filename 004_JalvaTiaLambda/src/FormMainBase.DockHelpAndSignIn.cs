/*
 * Provides the main form's list-editing dialog, dock-pane size limits, menu-tree tooltips,
 * default-layout reset, and the sign-in, sign-out and data-ID reset flow for My Number data. The
 * list editor and the My Number steps read and write the shared _dataManager, and they report to
 * the user through messageManagerLambda. Sign-in looks for the encrypted data file, named from the
 * X_DataID field plus an extension that CipherD supplies for the product. It asks for a password
 * only when CipherD holds none yet. Several virtual hooks have empty bodies here, so derived forms
 * supply that behaviour by overriding them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win.UltraWinDock;

using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda.Properties;

using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher;
using JalvaTia.FendevioLog;

using sys = System;
using cmnUti = JalvaTia.VelsaLia.CommonUtility;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// Lambdaフォーム継承用の処理を定義したクラスです。
    /// </summary>
    public partial class FormMainBase : Form
    {
        #region メソッド

        /// <summary>
        /// リストの編集画面を表示する処理
        /// </summary>
        protected virtual void ListEditFormShowProc()
        {
            // Precondition: the active MDI child must be a FormMDIBase. The direct cast throws for
            // any other child type, and _mdi is null when no child is active.
            FormMDIBase _mdi = (FormMDIBase)this.ActiveMdiChild;

            // 削除ボタン処理
            string _fldNo = _mdi.GetActiveFldNo();
            // Delete and sort permission are both decided per field number by ListManager. They
            // are passed to the dialog so it can offer or withhold those actions.
            bool _deleteButton = ListManager.CanDelete(_fldNo);

            // 20120207 ver14.53 #1534349 add start
            bool _sortButton = ListManager.CanSort(_fldNo);
            // 20120207 ver14.53 #1534349 add end

            // 20150511 #1062 add start
            using (FormListEdit _edit = new FormListEdit(_dataManager, _fldNo))
            // 20150511 #1062 add end
            {
                // The list contents are captured before the dialog opens, so that after OK they
                // can be compared with the edited result to decide whether the document became
                // modified.
                string[,] before_data = _dataManager[_fldNo].L[null];

                // The dialog inherits the document's read-only state, so a read-only document
                // opens the editor in read-only mode.
                _edit.IsReadOnly = _dataManager.IsReadOnly;
                _edit.CanDelete = _deleteButton;

                // 20120207 ver14.53 #1534349 add start
                _edit.CanSort = _sortButton;
                // 20120207 ver14.53 #1534349 add end

                _edit.ListData = _dataManager[_fldNo].L[null];

                // 20120712 ver14.92 #1542838 add start
                _edit.NotDeleteItems = _dataManager.notDeleteListItems(_fldNo);
                // 20120712 ver14.92 #1542838 add end

                // 20150519 #1062 add start
                _edit.MessageMan = this.messageManagerLambda;
                // 20150519 #1062 add end

                if (_edit.ShowDialog() == DialogResult.OK)
                {
                    // Modified is only ever raised here, never cleared. If it is already true it
                    // stays true; otherwise it turns true only when the rows differ. Example:
                    // before holds 3 rows and the edit returns 4, so ListDataEquals gives false
                    // and Modified becomes true.
                    if ((_dataManager.Modified != true) && (this.ListDataEquals(before_data, _edit.ListData) != true))
                    {
                        _dataManager.Modified = true;
                    }

                    // The edited list is written back on every OK, even when it matched the
                    // snapshot, so the stored data always equals what the dialog returned.
                    _dataManager[_fldNo].L[null] = _edit.ListData;

                    // The code walks two parents up from the MDI child. Redrawing happens only
                    // when that ancestor is a FormMainBase, and then every MDI child of that form
                    // is redrawn, not only the edited one.
                    if (_mdi.Parent.Parent is FormMainBase)
                    {
                        (_mdi.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }

                    // The AfterListEdit hook runs last, after the data has been written back and
                    // redrawn, so overrides see the new list.
                    this.AfterListEdit(_fldNo);
                }
            }
        }

        /// <summary>
        /// リストのリストを比較します。
        /// </summary>
        /// <param name="before_"></param>
        /// <param name="after_"></param>
        /// <returns></returns>
        private bool ListDataEquals(string[,] before_, string[,] after_)
        {
            // Equality means the same row count and equal strings in columns 0 and 1 of every row;
            // any further columns are ignored. Each array must have at least two columns. Example:
            // {{"A","1"}} against {{"A","2"}} passes the row count but fails at column 1, so the
            // result is false.
            if (before_.GetLength(0) != after_.GetLength(0))
            {
                return (false);
            }

            for (int i = 0; i < before_.GetLength(0); i++)
            {
                // The string != operator compares values, not references, so equal text held in
                // different instances still counts as equal.
                if (before_[i, 0] != after_[i, 0])
                {
                    return (false);
                }

                if (before_[i, 1] != after_[i, 1])
                {
                    return (false);
                }
            }

            return (true);
        }

        /// <summary>
        /// ドッキングパネルを切り離もしくは浮遊したドッキングパネルをドッキングさせたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraDockManager1_AfterDockChange(object sender, Infragistics.Win.UltraWinDock.PaneEventArgs e)
        {
            // This handler and the next two share the same two steps. First the per-pane limit
            // sizes are re-applied; then the pane named by the event is capped to the form's width
            // and the height of the toolbar area docked at the top.
            this.DockPaneLimitSizeSetProc();
            //　最大サイズに制限を掛ける
            Size toolMaxSize = new Size(this.Width, ultraToolbarsManager1.GetDockHeight(Infragistics.Win.UltraWinToolbars.DockedPosition.Top));
            // The cap is recomputed on every event from the current form width, so resizing the
            // form changes the limit used the next time.
            UtilityDockMan.DockPaneMaxSizeRimit(ultraDockManager1, e.Pane, toolMaxSize);
        }

        /// <summary>
        /// パネル内の「そのほか」ボタン押下時のイベントです
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraDockManager1_AfterPaneButtonClick(object sender, Infragistics.Win.UltraWinDock.PaneButtonEventArgs e)
        {
            // After a pane button is clicked, the same limit-then-cap sequence runs as after a
            // dock change.
            this.DockPaneLimitSizeSetProc();
            //　最大サイズに制限を掛ける
            Size toolMaxSize = new Size(this.Width, ultraToolbarsManager1.GetDockHeight(Infragistics.Win.UltraWinToolbars.DockedPosition.Top));
            UtilityDockMan.DockPaneMaxSizeRimit(ultraDockManager1, e.Pane, toolMaxSize);
        }

        /// <summary>
        /// ドッキングの状態を解除したてドッキングしなおした時に発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraDockManager1_AfterToggleDockState(object sender, Infragistics.Win.UltraWinDock.PaneEventArgs e)
        {
            // Toggling the dock state triggers the same limit-then-cap sequence.
            this.DockPaneLimitSizeSetProc();
            //　最大サイズに制限を掛ける
            Size toolMaxSize = new Size(this.Width, ultraToolbarsManager1.GetDockHeight(Infragistics.Win.UltraWinToolbars.DockedPosition.Top));
            UtilityDockMan.DockPaneMaxSizeRimit(ultraDockManager1, e.Pane, toolMaxSize);
        }

        /// <summary>
        /// 帳票メニューと次の「入力項目チェック」が同じ場所にドッキングしている場合
        /// 初回起動時に「入力項目チェック」を閉じないとドッキングのレイアウト幅に影響を与えてしまう。
        /// でも最初から「入力項目チェック」が見えていると同じ位置にあっても「帳票」メニュー表示にも問題は無い為
        /// 起動時一旦「入力項目チェック」を閉じて、帳票メニューのサイズ調整を行い
        /// 調整後に再度開くように変更した。
        /// </summary>
        private void DockPaneLimitSizeSetProc()
        {
            // Layout is suspended so that closing and reopening the two areas causes no visible
            // intermediate layout. The finally block resumes layout and repaints even if a step
            // throws.
            this.SuspendLayout();
            try
            {
                // The tree pane's dock area is closed while its limit size is applied, then
                // reopened. Per the summary above, this keeps a second pane docked in the same
                // place from skewing the width. An area that is already closed is skipped and
                // stays closed.
                DockableControlPane dockControlPane = UtilityDockMan.GetTyohyoTreePane(this.ultraDockManager1);
                DockAreaPane area = dockControlPane.DockAreaPane;
                if (!area.Closed)
                {
                    area.Closed = true;
                    UtilityDockMan.DockPaneLimitSizeSet((Form)this, dockControlPane);
                    area.Closed = false;
                }

                // The schema-check pane gets the same close, limit and reopen sequence, so both
                // panes are handled in a fixed order: tree first, then schema check.
                DockableControlPane dockControlPane2 = UtilityDockMan.GetSchemaCheckPane(this.ultraDockManager1);
                DockAreaPane area2 = dockControlPane2.DockAreaPane;
                if (!area2.Closed)
                {
                    area2.Closed = true;
                    UtilityDockMan.DockPaneLimitSizeSet((Form)this, dockControlPane2);
                    area2.Closed = false;
                }
            }
            finally
            {
                this.ResumeLayout();

                // Refresh repaints at once after layout resumes, rather than waiting for a later
                // paint message.
                this.Refresh();
            }
        }

        /// <summary>
        /// ドッキングのスプリッタサイズを変更した際に起動するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraDockManager1_AfterSplitterDrag(object sender, Infragistics.Win.UltraWinDock.PanesEventArgs e)
        {
            // An empty pane array ends the handler. Otherwise only the first dragged pane is
            // capped, even when a splitter drag affects several panes.
            if (e.Panes.Length < 1)
            {
                return;
            }

            //　最大サイズに制限を掛ける
            Size toolMaxSize = new Size(this.Width, ultraToolbarsManager1.GetDockHeight(Infragistics.Win.UltraWinToolbars.DockedPosition.Top));
            UtilityDockMan.DockPaneMaxSizeRimit(ultraDockManager1, e.Panes[0], toolMaxSize);
        }

        /// <summary>
        /// 各「ドッキング」パネルが表示されたイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraDockManager1_PaneDisplayed(object sender, Infragistics.Win.UltraWinDock.PaneDisplayedEventArgs e)
        {
            // Unlike the dock-change handlers, a newly displayed pane is only capped;
            // DockPaneLimitSizeSetProc is not run here.
            Size toolMaxSize = new Size(this.Width, ultraToolbarsManager1.GetDockHeight(Infragistics.Win.UltraWinToolbars.DockedPosition.Top));
            UtilityDockMan.DockPaneMaxSizeRimit(ultraDockManager1, e.Pane, toolMaxSize);
        }

        /// <summary>
        /// 表示変更、算出取りやめ、再計算 のときに呼ばれます。
        /// </summary>
        public virtual void RecalculationProc()
        {
        }

        /// <summary>
        /// 現金式の再計算を行います
        /// </summary>
        /// <param name="forceCalc_">強制再計算フラグ</param>
        public virtual void RecalculationProcGenka(bool forceCalc_)
        {
        }

        /// <summary>
        /// 帳票を表示する前のイベント処理
        /// </summary>
        protected virtual void BeforeTyouhyouShow(string tableKey_)
        {
        }

        /// <summary>
        /// 現金式の再計算を行います
        /// </summary>
        /// <param name="forceCalc_">強制再計算フラグ</param>
        public virtual void RecalculationProcGenkaWithoutRedraw(bool forceCalc_)
        {
        }

        /// <summary>
        /// 帳票メニューツールチップ表示ツールチップ表示イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraTreeTyohyoMenu_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            // Every failure in positioning or showing the tooltip is swallowed, so the pointer
            // simply gets no tooltip.
            try
            {
                // The tooltip is suppressed whenever the user setting turns tooltips off. The same
                // setting drives SetTooltipEnabled.
                if (!this.configManager.Setting.IsTooltipShow)
                    return;

                Infragistics.Win.UltraWinDock.DockAreaPane dockPane = UtilityDockMan.GetTyohyoTreeDockAreaPane(ultraDockManager1);
                // Without the tree's dock area pane there is no anchor for the tooltip position,
                // so nothing is shown.
                if (dockPane == null)
                {
                    return;
                }

                Point menuPoint;
                // 帳票メニューがフローティング状態の時
                if (dockPane.DockedLocation == Infragistics.Win.UltraWinDock.DockedLocation.Floating)
                {
                    // For a floating pane, FloatingLocation is already in screen coordinates. The
                    // tooltip is placed at its top edge, shifted right by the tree width so it
                    // appears beside the menu.
                    menuPoint = new Point(dockPane.FloatingLocation.X + this.ultraTreeTyohyoMenu.Width,
                                          dockPane.FloatingLocation.Y);
                }
                // 帳票メニューがドッキング状態の時
                else
                {
                    // For a docked pane, the Location of the tree's third ancestor is offset by
                    // the tree width and converted through this form's PointToScreen. That
                    // Location is therefore treated as form client coordinates.
                    menuPoint = this.PointToScreen(new Point(this.ultraTreeTyohyoMenu.Parent.Parent.Parent.Location.X + this.ultraTreeTyohyoMenu.Width,
                                                             this.ultraTreeTyohyoMenu.Parent.Parent.Parent.Location.Y));
                }

                ultraToolTipManager1.ShowToolTip(e.Element.Control, menuPoint);
            }
            catch (Exception ex)
            {
                return;
            }
        }

        /// <summary>
        /// 帳票メニューツールチップ非表示ツールチップ表示イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraTreeTyohyoMenu_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the tree always hides the tooltip, regardless of the tooltip setting.
            ultraToolTipManager1.HideToolTip();
        }

        /// <summary>
        /// 起動ログを出力を行うか判断
        /// </summary>
        /// <returns></returns>
        protected virtual bool IsAddOpenLog()
        {
            // The default is true, so the open log is written unless a derived form overrides this
            // to return false.
            return (true);
        }

        /// <summary>
        /// Activatedの時に数日消える不具合の為
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMainBase_Activated(object sender, EventArgs e)
        {
            // On each activation, the IME mode of the current row editor is reset from the IME
            // mode of its cell. Only the three editor types checked here are handled; any other
            // editor is left as is. Any exception is swallowed so that activation itself never
            // fails.
            try
            {
                if (this.ActiveMdiChild != null &&
                    this.ActiveMdiChild is FormMDIBase)
                {
                    FormMDIBase _mdi = this.ActiveMdiChild as FormMDIBase;

                    // Both the row and its editor can be null, for example when no cell is being
                    // edited, and then nothing is changed.
                    if (_mdi.Row != null
                    && _mdi.Row.Editor != null)
                    {
                        if (_mdi.Row.Editor is laTextBox)
                        {
                            laTextBox _updEditor = _mdi.Row.Editor as laTextBox;
                            _updEditor.ImeMode = _updEditor.Cell.ImeMode;
                        }
                        else if (_mdi.Row.Editor is laComboBox)
                        {
                            laComboBox _updEditor = _mdi.Row.Editor as laComboBox;
                            _updEditor.ImeMode = _updEditor.Cell.ImeMode;
                        }
                        else if (_mdi.Row.Editor is laMultilineTextBox)
                        {
                            laMultilineTextBox _updEditor = _mdi.Row.Editor as laMultilineTextBox;
                            _updEditor.ImeMode = _updEditor.Cell.ImeMode;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// ツールチップの使用可否を設定します。
        /// </summary>
        protected virtual void SetTooltipEnabled()
        {
            // One setting value is pushed to the toolbar, the dock manager, the tabbed MDI tabs,
            // the menu tree and the menu-set button, so that all of them switch together.
            UtilityToolbar.SetTooltipEnable(ultraToolbarsManager1, this.configManager.Setting.IsTooltipShow);
            UtilityDockMan.SetTooltipEnable(ultraDockManager1, this.configManager.Setting.IsTooltipShow);
            this.ultraTabbedMdiManager1.ShowToolTips = this.configManager.Setting.IsTooltipShow;
            // 20150202 #1062 change start
            CommonUtility.SetTooltipEnable(this.ultraToolTipManager1, this.ultraTreeTyohyoMenu, this.configManager.Setting.IsTooltipShow);
            CommonUtility.SetTooltipEnable(this.ultraToolTipManager1, this.ultraButtonMenuSet, this.configManager.Setting.IsTooltipShow);
            // 20150202 #1062 change end
        }

        private void FormMainBase_DragEnter(object sender, DragEventArgs e)
        {
        }

        // ドラッグアンドドロップされた時に
        private void FormMainBase_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// ドッキング状態取消実行
        /// </summary>
        public virtual void SchemaErrorDockClose()
        {
            // Passing false to SchemaCheckPaneForceOpenClose forces the schema-check pane into its
            // closed state.
            UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, false);
        }

        #endregion

        #region デフォルト配置リセット処理

        /// <summary>
        /// ドッキング状態をデフォルトに戻します。
        /// </summary>
        /// <returns></returns>
        private bool DockPaneResetProc()
        {
            // This overload passes null, which makes the reset build a temporary FormOpenBase for
            // its defaults.
            return (this.DockPaneResetProc(null));
        }

        /// <summary>
        /// ドッキング状態をデフォルトに戻します。
        /// </summary>
        /// <returns></returns>
        private bool DockPaneResetProc(FormOpenBase openForm_)
        {
            // Any answer other than M132Yes cancels the reset with no change and returns false.
            if (this.messageManagerLambda.MessageShow("M132") != "M132Yes")
            {
                return (false);
            }

            // Dock-manager layout stays suspended while the default layout file is loaded and
            // panes are closed, and it is resumed in finally.
            this.ultraDockManager1.SuspendLayout();

            try
            {
                // The default dock layout comes from this file. If the settings turn the tree off,
                // its pane is then closed, so the reset result still respects that setting.
                this.DockSettingLoad("ultraDockManagerDefault.xml");

                if (!ConfigManager.GetInstance().Setting.IsTyouhyouTreeUse)
                {
                    UtilityDockMan.GetTyohyoTreePane(this.ultraDockManager1).Closed = true;
                }

                // With no open form supplied, a temporary FormOpenBase is created only to run
                // DefaultSettingLoad and is disposed straight away.
                if (openForm_ == null)
                {
                    using (FormOpenBase _open = new FormOpenBase())
                    {
                        _open.DefaultSettingLoad();
                    }
                }
                else
                {
                    openForm_.DefaultSettingLoad();
                }

                // The backup form is likewise created just to restore its defaults, then disposed.
                using (FormBackupBase _backup = new FormBackupBase(this._dataManager, null, true))
                {
                    _backup.DefaultSettingLoad();
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // The finally block runs even when a step threw, so layout always resumes and the
                // form is repainted and brought to the front.
                this.ultraDockManager1.ResumeLayout();
                this.Invalidate();
                this.BringToFront();
            }

            // True is returned whenever the user confirmed, because exceptions in the reset steps
            // are caught and discarded.
            return (true);
        }

        #endregion

        #region ヘルプ表示
        /// <summary>
        /// ヘルプをＰＤＦを開く
        /// </summary>
        /// <param name="index_"></param>
        public void HelpPassword(string name_, int index_)
        {
            // This method is attached to the password dialogs' ShowHelpPDF event. The window title
            // is mapped to a page, and -1 means no page, so no PDF opens. The base
            // GetPasswordDialogHelpPage always returns -1, so help shows only when a derived form
            // overrides it. Exceptions are swallowed.
            try
            {
                // メニュー項目の表示文字列から開くページ番号を取得
                int page = GetPasswordDialogHelpPage(name_);
                if (page != -1)
                    ShowHelp.ShowPDFHelp(page);
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Mynumber情報を保持する変数
        /// </summary>
        public Dictionary<string, string[]> MynumberIDList
        {
            // The getter returns the stored dictionary reference itself, so callers that change it
            // change the form's data.
            get
            {
                return mynumberIDList;
            }
            set
            {
                mynumberIDList = value;
            }
        }

        /// <summary>
        /// cloudのMynumberIDListを保持する変数
        /// </summary>
        public Dictionary<string, string> MynumberIDListCloud
        {
            // Like MynumberIDList, this accessor hands out and replaces the field reference
            // directly.
            get
            {
                return mynumberIDListCloud;
            }
            set
            {
                mynumberIDListCloud = value;
            }
        }

        /// <summary>
        /// localの改ざんチェックリスト情報を保持する変数
        /// </summary>
        public Dictionary<string, string> ModificationCheckListLocal
        {
            // The same direct reference semantics apply here, with no copy made on get or set.
            get
            {
                return modificationCheckListLocal;
            }
            set
            {
                modificationCheckListLocal = value;
            }
        }
        #region マイナンバー情報読込
        /// <summary>
        /// マイナンバー関連項目の活性制御を行います。
        /// </summary>
        /// <param name="isClear_">非活性にしたとき、マイナンバー情報をクリアーするかどうか？</param>
        /// <param name="isAllClear_">マイナンバーフィールドもクリアするかどうか</param>
        protected virtual void SetMyNumberKey(bool isClear_, bool isAllClear_)
        {
        }

        /// <summary>
        /// マイナンバー読込チェックを行います。
        /// </summary>
        /// <returns></returns>
        protected bool PreProcessOpenMynumberInput()
        {
            // The default caption comes from the main property. It is replaced only for the Kyuyo
            // and Gensen products when a required name is missing. Example: Kyuyo with an empty
            // name field shows M139 with the Kyuyo caption and returns false.
            string _eqName = LambdaMainProperty.NameCaption;
            // Without a data ID, a read-only document is refused with M154, and a missing name
            // field is refused with M139. With a data ID, only a writable Gensen document with an
            // empty name is refused.
            if (this._dataManager["X_DataID"].S == string.Empty)
            {
                if (this._dataManager.IsReadOnly)
                {
                    this.messageManagerLambda.MessageShow("M154");
                    return (false);
                }
                else if (this._dataManager[LambdaMainProperty.NameField].S == string.Empty)
                {
                    switch (this._dataManager.Product)
                    {
                        case ProductType.Kyuyo:
                            _eqName = "法人名（支払者氏名）";
                            break;
                        case ProductType.Gensen:
                            _eqName = "代表者氏名又は氏名";
                            break;
                        default:
                            break;
                    }
                    this.messageManagerLambda.MessageShow("M139", new string[] { _eqName });
                    return (false);
                }
            }
            else // 20150201 #1062 add start
            {
                if (this._dataManager.Product == ProductType.Gensen
                    && !this._dataManager.IsReadOnly
                    && this._dataManager[LambdaMainProperty.NameField].S == string.Empty)
                {
                    _eqName = "代表者氏名又は氏名";
                    this.messageManagerLambda.MessageShow("M139", new string[] { _eqName });
                    return (false);
                }
            }
            // 20150201 #1062 add end

            if (this._dataManager.Modified)
            {
                if (this.messageManagerLambda.MessageShow("M138") == "M138Yes")
                {
                    if (!this.SaveProc(false))
                    {
                        return (false);
                    }
                }
                else
                {
                    return (false);
                }
            }

            // ファイルの開放
            this._dataManager.StopTimer();

            // 20150201 #1062 add start
            if (this._dataManager.Product == ProductType.ptSozok)
            {
                // Events are turned off while the My Number keys are reset, so the field changes
                // fire no handlers, and they are turned back on afterwards. For ptSozok this runs
                // even when the document is read-only; for the other products it runs only when
                // the document is writable.
                this._dataManager.InvokeEvent = false;
                this.SetMyNumberKey(false, false);
                this._dataManager.InvokeEvent = true;
            }
            // 20150201 #1062 add end
            else if (!this._dataManager.IsReadOnly)
            {
                this._dataManager.InvokeEvent = false;
                this.SetMyNumberKey(false, false);
                this._dataManager.InvokeEvent = true;
            }

            // True means every check passed, any pending changes were saved, and the timer has
            // been stopped.
            return (true);
        }
        /// <summary>
        /// サインインします（給与のみの処理です）
        /// </summary>
        protected void SignIn()
        {
            // The configuration is reloaded on each sign-in, so the data directory reflects the
            // latest saved settings.
            MynumberConfigManager _config = MynumberConfigManager.GetInstance();
            _config.Load();

            // 外字フォルダのチェック
            if (!CheckMynumberWorkDirectory(_config.Setting.DataDirectory, WorkDirectoryType.MynumberData, this.messageManagerLambda, false, true))
            {
                // If the work directory check fails, sign-in stops without further messages from
                // this method.
                return;
            }

            // With an empty data ID there is no data file to open, and the method ends without
            // prompting.
            if (this._dataManager["X_DataID"].S != string.Empty)
            {
                // String.Format with "{0}" returns the concatenation unchanged. The result is used
                // as a GetFiles search pattern, for example data ID "ABC" plus extension ".ext"
                // gives "ABC.ext". Only _flName[0] is used later.
                string _extPosPack = String.Format(@"{0}", this._dataManager["X_DataID"].S + this._dataManager.CipherD.GetFileExtension(this._dataManager.Product));
                string[] _flName = System.IO.Directory.GetFiles(_config.Setting.DataDirectory, _extPosPack);

                // When the file is missing, a read-only document only reports M153. A writable one
                // offers re-registration, which needs two confirmations (M149Reregist, then
                // M150Yes) before the data ID is reset and logged. Both paths then return.
                if (_flName.Length < 1)
                {
                    if (this._dataManager.IsReadOnly)
                    {
                        this.messageManagerLambda.MessageShow("M153", new string[] { _extPosPack });
                    }
                    else if (this.messageManagerLambda.MessageShow("M149", new string[] { _extPosPack }) == "M149Reregist" &&
                             this.messageManagerLambda.MessageShow("M150") == "M150Yes")
                    {
                        // 20150201 #1062 change start
                        string pathTarget = string.Empty;
                        if (this.ResetDataID(ref pathTarget))
                        {
                            Complete_PasswordLog(FendevioMyNumberLogType.ReSetDataId, pathTarget);
                        }
                        // 20150201 #1062 change end
                    }
                    return;
                }
                else
                {
                    // 20151112 extForMynumber商用化
                    try
                    {
                        // A file that CipherD reports as a newer version stops with M172. Any
                        // exception while checking stops with M174.
                        if (this._dataManager.CipherD.IsNewVersion(_flName[0]))
                        {
                            this.messageManagerLambda.MessageShow("M172");
                            return;
                        }
                    }
                    catch
                    {
                        this.messageManagerLambda.MessageShow("M174");
                        return;
                    }
                }

                // サインインメソッドにて、クラウドのパスワード判定はしないように実装いたしましたので
                // LoadMyNumber及び、LoadMyNumber_SOZOKU 前にパスワード判定を追加いたしました。

                if (this._dataManager.CipherD.GetPassword() == string.Empty)
                {
                    // The password dialog opens only when CipherD holds no password yet; a
                    // signed-in session skips it. Its log and help events are wired to this form's
                    // handlers.
                    using (DialogPasswordInput _dInput = new DialogPasswordInput(this._dataManager.CipherD, _flName[0], this.configManager.Setting.IsTooltipShow))
                    {
                        _dInput.onEvent_PasswordLog += Complete_PasswordLog;
                        _dInput.ShowHelpPDF += HelpPassword;
                        _dInput.IsVisibleButtonForgetPwd = true;
                        _dInput.IsReadOnly = this._dataManager.IsReadOnly;
                        _dInput.Icon = this.Icon;
                        switch (_dInput.ShowDialog())
                        {
                            case DialogResult.OK:
                                // After a successful password, a non-empty ReadOnlyCheck result is
                                // shown inside M157 to explain why My Number data can't be edited,
                                // and sign-in ends.
                                string _chkRet = this._dataManager.CipherD.ReadOnlyCheck(this._dataManager.IsReadOnly);
                                if (_chkRet != "")
                                {
                                    this.messageManagerLambda.MessageShow("M157", new string[] { "「読み取り専用モード」になっている場合、マイナンバーデータの編集を行うことができません。" + Environment.NewLine
                                                                                                + "編集を行う場合には、以下の状態を解消した上で再度サインインを行ってください。" + Environment.NewLine
                                                                                                + Environment.NewLine
                                                                                                + Environment.NewLine + _chkRet });
                                    return;
                                }
                                break;

                            case DialogResult.Ignore:
                                // 20150201 #1062 change start
                                string pathTarget = string.Empty;
                                // Ignore means the user chose to reset the data ID. Logging
                                // happens only when ResetDataID succeeds.
                                if (this.ResetDataID(ref pathTarget))
                                {
                                    Complete_PasswordLog(FendevioMyNumberLogType.ReSetDataId, pathTarget);
                                }
                                return;
                            // 20150201 #1062 change end

                            default:
                                return;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// サインイン（相続用）処理です。
        /// </summary>
        protected bool SignIn_Sozok()
        {
            // Unlike SignIn, a missing data file does not end the flow at once. It shows M180,
            // sets result to false, skips the version check and still opens the password dialog
            // with an empty path and result false.
            bool result = true;

            MynumberConfigManager _config = MynumberConfigManager.GetInstance();
            _config.Load();

            // 外字フォルダのチェック
            if (!CheckMynumberWorkDirectory(_config.Setting.DataDirectory, WorkDirectoryType.MynumberData, this.messageManagerLambda, false, true))
            {
                return (false);
            }

            if (this._dataManager["X_DataID"].S != string.Empty)
            {
                string _extPosPack = String.Format(@"{0}", this._dataManager["X_DataID"].S + this._dataManager.CipherD.GetFileExtension(this._dataManager.Product));
                string[] _flName = System.IO.Directory.GetFiles(_config.Setting.DataDirectory, _extPosPack);

                if (_flName.Length < 1)
                {
                    this.messageManagerLambda.MessageShow("M180");
                    result = false;
                }

                // 20151112 extForMynumber商用化
                if (result == true)
                {
                    try
                    {
                        // The version check runs only when the file exists; a newer version (M172)
                        // or a check error (M174) returns false.
                        if (this._dataManager.CipherD.IsNewVersion(_flName[0]))
                        {
                            this.messageManagerLambda.MessageShow("M172");
                            return false;
                        }
                    }
                    catch
                    {
                        this.messageManagerLambda.MessageShow("M174");
                        return false;
                    }
                }

                // サインインメソッドにて、クラウドのパスワード判定はしないように実装いたしましたので
                // LoadMyNumber_SOZOKU 前にパスワード判定を追加いたしました。

                if (this._dataManager.CipherD.GetPassword() == string.Empty)
                {
                    if (result == true)
                    {
                        // ReadOnlyCheck_Sozok runs only for an existing file. A non-empty result
                        // asks M183, and any answer but M01OK ends sign-in with false.
                        string _chkRet = this._dataManager.CipherD.ReadOnlyCheck_Sozok(_flName[0], this._dataManager.IsReadOnly);
                        if (_chkRet != string.Empty && this.messageManagerLambda.MessageShow("M183", new string[] { _chkRet }) != "M01OK")
                        {
                            return (false);
                        }
                    }

                    using (DialogPasswordInputSozok _dInput = new DialogPasswordInputSozok(this._dataManager.CipherD, _flName.Length < 1 ? string.Empty : _flName[0], this.configManager.Setting.IsTooltipShow, result))
                    {
                        _dInput.onEvent_PasswordLog += Complete_PasswordLog;
                        _dInput.ShowHelpPDF += HelpPassword;
                        _dInput.IsVisibleButtonForgetPwd = true;
                        _dInput.IsReadOnly = this._dataManager.IsReadOnly;
                        _dInput.Icon = this.Icon;
                        switch (_dInput.ShowDialog())
                        {
                            case System.Windows.Forms.DialogResult.OK:
                                // The ReadOnlyCheck result is discarded here, so an OK in this
                                // dialog always proceeds to return true.
                                this._dataManager.CipherD.ReadOnlyCheck(this._dataManager.IsReadOnly);

                                break;

                            case System.Windows.Forms.DialogResult.Ignore:
                                string pathTarget = string.Empty;
                                // After Ignore, a successful reset is logged and returns false. A
                                // failed reset breaks out and the method returns true.
                                if (this.ResetDataID(ref pathTarget))
                                {
                                    Complete_PasswordLog(FendevioMyNumberLogType.ReSetDataId, pathTarget);
                                    return (false);
                                }
                                break;

                            default:
                                return (false);
                        }
                    }
                }
            }

            // True is also returned when the data ID is empty, or when a password was already
            // held, whether or not the file exists.
            return (true);
        }

        // 20150201 #1062 add start
        /// <summary>
        /// サインアウト処理
        /// </summary>
        protected void SignOut()
        {
            // After confirmation, the cipher state, link data and hash data are cleared. A later
            // sign-in then finds no password and asks again.
            if (messageManagerLambda.MessageShow("M163") == "M163Yes")
            {
                _dataManager.CipherD.Clear();
                _dataManager.LinkD.Clear();
                _dataManager.myHash.Clear();

                // メッセージを表示
                messageManagerLambda.MessageShow("M152");
            }
        }
        // 20150201 #1062 add end

        /// <summary>
        /// マイナンバーのデータＩＤを変更します
        /// </summary>
        /// <returns></returns>
        public bool ResetDataID()
        {
            // A read-only CipherD refuses the reset outright with false, and no dialog appears.
            if (this._dataManager.CipherD.IsReadOnly == true)
            {
                return (false);
            }

            using (DialogProgressMynumber _dialog = new DialogProgressMynumber())
            {
                _dialog.Text = "データの紐付けを解除しています";
                _dialog.AutoProgress = 100;
                _dialog.SetNextStopPosition(80); //編集中
                // The progress dialog runs this Worker. It clears the data ID, resets the My
                // Number keys with events off, recalculates when calculateAllExecute is set, and
                // saves. Errors are stored in Threadexception with DialogResult OK; an abort gives
                // Cancel.
                _dialog.Worker = (body) =>
                {
                    try
                    {
                        string mes = "データ紐付け解除中・・・";

                        _dialog.SetFileName(mes);

                        this._dataManager["X_DataID"].S = string.Empty;

                        this._dataManager.InvokeEvent = false;
                        this.SetMyNumberKey(true, true);

                        if (this._dataManager.calculateAllExecute != null)
                        {
                            this._dataManager.calculateAllExecute(this._dataManager, new EventArgs());
                        }

                        this._dataManager.InvokeEvent = true;

                        // The save happens with the data ID already empty, so the stored document
                        // is unlinked from its data file.
                        this._dataManager.Save(null);

                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (LambdaException ex)
                    {
                        _dialog.Threadexception = ex;
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (sys.Threading.ThreadAbortException ex)
                    {
                        _dialog.DialogResult = DialogResult.Cancel;
                    }
                    catch (Exception ex)
                    {
                        _dialog.Threadexception = new LambdaException(string.Empty, ex);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    finally
                    {
                        // CipherD is cleared in every outcome, success or failure, so the password
                        // has to be entered again afterwards.
                        this._dataManager.CipherD.Clear();
                    }
                };
                _dialog.ShowDialog();

                // Threadexception is checked before DialogResult because failures also set OK.
                // Reversing the order would report an error as success.
                if (_dialog.Threadexception != null)
                {
                    messageManagerLambda.MessageShow("M00", new string[] { _dialog.Threadexception.Message, _dialog.Threadexception.StackTrace });
                    return (false);
                }
                else if (_dialog.DialogResult != DialogResult.OK)
                {
                    return (false);
                }
                else
                {
                    // The success message differs by product: M181 for ptSozok, M148 otherwise.
                    messageManagerLambda.MessageShow(_dataManager.Product == ProductType.ptSozok ? "M181" : "M148");
                }
                return (true);
            }
        }
        // 20150201 #1062 change start
        /// <summary>
        /// マイナンバーのデータＩＤを変更します
        /// </summary>
        /// <returns></returns>
        public bool ResetDataID(ref string MyNumberFilePath_)
        {
            if (this._dataManager.CipherD.IsReadOnly == true)
            {
                return (false);
            }

            // The file path is built before the Worker clears X_DataID; later the ID would be
            // empty. Example: data directory D, ID "ABC" and extension ".ext" give "D\ABC.ext".
            // The ref parameter receives the path even when the reset later fails.
            MyNumberFilePath_ = MynumberConfigManager.GetInstance().Setting.DataDirectory
            + @"\"
            + String.Format(@"{0}", this._dataManager["X_DataID"].S + this._dataManager.CipherD.GetFileExtension(this._dataManager.Product));

            using (DialogProgressMynumber _dialog = new DialogProgressMynumber())
            {
                _dialog.Text = "データの紐付けを解除しています";
                _dialog.AutoProgress = 100;
                _dialog.SetNextStopPosition(80); //編集中
                // This Worker matches the parameterless overload but also sets X_Cloud to 0 before
                // saving. The success message is M202 instead of M148 for products other than
                // ptSozok.
                _dialog.Worker = (body) =>
                {
                    try
                    {
                        string mes = "データ紐付け解除中・・・";

                        _dialog.SetFileName(mes);

                        this._dataManager["X_DataID"].S = string.Empty;

                        this._dataManager.InvokeEvent = false;
                        this.SetMyNumberKey(true, true);

                        if (this._dataManager.calculateAllExecute != null)
                        {
                            this._dataManager.calculateAllExecute(this._dataManager, new EventArgs());
                        }

                        this._dataManager.InvokeEvent = true;
                        // #2196164 add start 20151019
                        this._dataManager["X_Cloud"].I = 0;
                        // #2196164 add end 20151019

                        this._dataManager.Save(null);

                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (LambdaException ex)
                    {
                        _dialog.Threadexception = ex;
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (sys.Threading.ThreadAbortException ex)
                    {
                        _dialog.DialogResult = DialogResult.Cancel;
                    }
                    catch (Exception ex)
                    {
                        _dialog.Threadexception = new LambdaException(string.Empty, ex);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    finally
                    {
                        this._dataManager.CipherD.Clear();
                    }
                };
                _dialog.ShowDialog();

                if (_dialog.Threadexception != null)
                {
                    messageManagerLambda.MessageShow("M00", new string[] { _dialog.Threadexception.Message, _dialog.Threadexception.StackTrace });
                    return (false);
                }
                else if (_dialog.DialogResult != DialogResult.OK)
                {
                    return (false);
                }
                else
                {
                    messageManagerLambda.MessageShow(_dataManager.Product == ProductType.ptSozok ? "M181" : "M202");
                }
                return (true);
            }
        }
        // 20150201 #1062 change end

        #endregion

        /// <summary>
        /// 「ログミー送信情報」パスワード画面のヘルプ情報を返します。
        /// </summary>
        /// <param name="name_">ウィンドウのタイトル文字列</param>
        /// <returns></returns>
        protected virtual int GetPasswordDialogHelpPage(string name_)
        {
            // Returning -1 makes HelpPassword open nothing, so a derived form must override this
            // to map dialog titles to PDF pages.
            return -1;
        }
    }
}
