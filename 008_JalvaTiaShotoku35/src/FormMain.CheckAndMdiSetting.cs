/*
 * Adjusts schema-check rules and sets up MDI child forms for the main window. ChangeDetailItem and
 * ExecShotokuCheckRequired change required-field checks based on values currently held in
 * _dataManager. GetSeqRows picks the row tables that belong to a screen ID. AfterExecuteProcess
 * can recalculate, then shows the check results in the docked error pane. SettingMdi and
 * SettingMdiDialog attach a child form to this form's handlers, message manager, colors and
 * context menu. While formMDIBaseDialog is non-null, copy, paste, cut, F9 and the overwrite-state
 * query act on that dialog instead of the form passed in.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using System.Collections.Generic;
using JalvaTia.Shotoku35.Properties;
using System.Data;
using JalvaTia.Lambda.Controls;
using System.Drawing;
using JalvaTia.SchemaCheck;
using Infragistics.Win.UltraWinDataSource;

namespace JalvaTia.Shotoku35
{
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// Setting this to a non-null form sends the clipboard overrides, ExecuteF9 and
        /// IsOverWriteState to that dialog. Setting it back to null restores the base behaviour.
        /// </summary>
        public FormMDIBase FormMDIBaseDialog
        {
            get { return formMDIBaseDialog; }
            set { formMDIBaseDialog = value; }
        }

        /// <summary>
        /// Splits detail_.Fields on ';' and checks each name against the known fields. Names that
        /// match nothing leave Required as it was. If several names match, the last matching one
        /// decides Required.
        /// </summary>
        private void ChangeDetailItem(ref Detail detail_, DataRow row_)
        {
            string[] checkField = detail_.Fields.Split(';');
            foreach(string s in checkField)
            {
                switch (s)
                {
                    case "KKIHON_T_1_5_1":
                    case "KKIHON_T_1_5_3":
                        // Required only when KKIHON_T_1_2_2 holds exactly this literal. The next
                        // pair uses the opposite test, so at most one of the two pairs is required
                        // at a time.
                        detail_.Required = _dataManager["KKIHON_T_1_2_2"].S == "住所地で申告" ? STargets.Target : STargets.None;
                        break;
                    case "KKIHON_T_1_9_1":
                    case "KKIHON_T_1_9_3":
                        detail_.Required = _dataManager["KKIHON_T_1_2_2"].S != "住所地で申告" ? STargets.Target : STargets.None;
                        break;
                    case "KZDAIR_T_7_1_1":
                    case "KZDAIZ_D_1_C401":
                        // Required unless KZKIHO_T_1_1_11 is zero as an integer.
                        detail_.Required = _dataManager["KZKIHO_T_1_1_11"].I == 0 ? STargets.None : STargets.Target;
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a map from table name to that table's rows, sorted by VIEWIDX. Listed IDs map to
        /// one fixed table; for example, both "KOC082" and "KOC112" map to "KOC1141". Any other ID
        /// falls back to every table whose name contains the ID.
        /// </summary>
        private Dictionary<string, DataRow[]> GetSeqRows(string ID_)
        {
            Dictionary<string, DataRow[]> rows = new Dictionary<string, DataRow[]>();
            List<string> ids = new List<string>();
            switch (ID_)
            {
                case "KZDAZA":
                    ids.Add("KZDAIZ1");
                    break;
                case "KZKZA1":
                    ids.Add("KZTMZ11");
                    break;
                case "KZKZA2":
                    ids.Add("KZTMZ21");
                    break;
                case "KOA070":
                    ids.Add("KOA0901");
                    break;
                case "KOE050":
                    ids.Add("KOB5601");
                    break;
                case "KOA112":
                    ids.Add("KOA2131");
                    break;
                case "KOA122":
                    ids.Add("KOA2431");
                    break;
                case "KOC082":
                case "KOC112":
                    ids.Add("KOC1141");
                    break;
                case "KOA131":
                    ids.Add("KOA2221");
                    break;
                case "KOA132":
                    ids.Add("KOA2231");
                    break;
            }

            // A fixed table that does not exist in _dataManager.T is skipped without error, so the
            // result can be empty.
            if (ids.Count > 0)
            {
                foreach (string s in ids)
                {
                    if (_dataManager.T.Tables.IndexOf(s) >= 0)
                    {
                        // An empty filter selects all rows, and "VIEWIDX" sorts them ascending in
                        // display order.
                        rows.Add(s, _dataManager.T.Tables[s].Select("", "VIEWIDX"));
                    }
                }
            }
            else
            {
                foreach (DataTable dt in _dataManager.T.Tables)
                {
                    // Contains is an ordinal, case-sensitive substring test. An ID such as
                    // "KZDAIZ" would match "KZDAIZ1" and any other table name that contains it.
                    if (dt.TableName.Contains(ID_))
                    {
                        rows.Add(dt.TableName, dt.Select("", "VIEWIDX"));
                    }
                }
            }

            return rows;
        }

        /// <summary>
        /// Returns a single-entry map with row_ keyed by the name of its table.
        /// </summary>
        private Dictionary<string, DataRow> GetDatas(string ID_, DataRow row_)
        {
            Dictionary<string, DataRow> results = new Dictionary<string, DataRow>();
            try
            {
                results.Add(row_.Table.TableName, row_);
            }
            catch (Exception e)
            {
                throw e;
            }
            return results;
        }

        /// <summary>
        /// Runs after a schema check. It can recalculate all fields, then fills the error list and
        /// opens or closes the error pane depending on whether any errors were found.
        /// </summary>
        private void AfterExecuteProcess(bool isReCalc_, SchemaErrorClass[] errorList_)
        {
            //ステータスバーにスキーマチェック結果を表示する
            if (isReCalc_)
            {
                // Events are turned off during AllExecute and turned back on afterwards. If the
                // calculation throws, they stay off.
                _dataManager.InvokeEvent = false;
                CalculateMain.AllExecute(_dataManager, new EventArgs());
                _dataManager.InvokeEvent = true;
                // The child forms are redrawn only after events are back on, so they show the
                // recalculated values.
                RedrawMDIChildren();
            }

            ucSchemaError.SetErrorList(errorList_);

            // With no errors, the pane is closed and message M129 is shown. Otherwise the pane is
            // forced open and message M131 is shown.
            if (errorList_.Length == 0)
            {
                UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, false);
                messageManagerLambda.MessageShow("M129");
            }
            else
            {
                UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, true);

                Size s = UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1).Size;

                // The height goes up by one and then back down. The final size is unchanged, but
                // the pane goes through two size changes after being opened.
                s.Height = s.Height + 1;
                UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1).Size = s;
                s.Height = s.Height - 1;
                UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1).Size = s;

                messageManagerLambda.MessageShow("M131");
            }
        }

        /// <summary>
        /// 所得税で使用するスキーマルール
        /// </summary>
        private string ExecShotokuCheckRequired(Detail detail_, CheckData[] data_, bool isNum_)
        {
            // Switches on the whole Fields string without splitting it. Only a detail whose Fields
            // is exactly one of the two names gets the special rule.
            string strMsg = "";
            switch (detail_.Fields)
            {
                case "KZDAIR_T_7_1_1":
                case "KZDAIZ_D_1_C401":
                    // The logic is reversed here: an empty result from CheckRequired, meaning the
                    // check passed, produces the message. When CheckRequired reports something, an
                    // empty string is returned.
                    if (SchemaUtility.CheckRequired(data_, isNum_) == "")
                    {
                        strMsg = "電子申告読込対象外の項目となりますので、この入力項目には入力せず、下にあるチェックボックスを選択して下さい。";
                    }
                    break;
                default:
                    // Every other field uses the shared required check unchanged.
                    strMsg = SchemaUtility.CheckRequired(data_, isNum_);
                    break;
            }
            return strMsg;
        }

        /// <summary>
        /// Prepares and shows a form as an MDI child of this window. At exactly 120 DPI (96 ×
        /// 1.25), docking of the listed panels is turned off before setup and restored after Show.
        /// </summary>
        private void SettingMdi(FormMDIBase mdi_, string id_, string kubun_, string text_)
        {
            mdi_.SuspendLayout();
            #region DPIが120での解像度設定
            try
            {
                // An exact float comparison works here because 96f × 1.25f is exactly 120f.
                if(UtilityControl.GetExtendDPI() == (96f * 1.25f))
                {
                    // If id_ names a form of another type, the cast throws. The empty catch then
                    // skips the remaining docking changes, and setup continues.
                    switch (id_)
                    {
                        case "KKIHON":
                            ((Table_KKIHON)mdi_).tabControl1.Dock = DockStyle.None;
                            break;
                        case "KZTMP1":
                            ((Table_KZTMP1)mdi_).tabControl1.Dock = DockStyle.None;
                            break;
                        case "KZTMP2":
                            ((Table_KZTMP2)mdi_).tabControl1.Dock = DockStyle.None;
                            break;
                        case "KZKSA1":
                            ((Table_KZKSA1)mdi_).tabControl1.Dock = DockStyle.None;
                            break;
                        case "KZKSA2":
                            ((Table_KZKSA2)mdi_).tabControl1.Dock = DockStyle.None;
                            break;
                        case "KZDAIZ":
                        case "KZDAZA":
                        case "KZTMZ1":
                        case "KZTMZ2":
                        case "KZKZA1":
                        case "KZKZA2":
                        case "KOC020":
                        case "KOC050":
                        case "KOC038":
                            ((FormMDIBaseShotoku)mdi_).panel1.Dock = DockStyle.None;
                            ((FormMDIBaseShotoku)mdi_).splitContainer1.Dock = DockStyle.None;
                            break;
                        case "KOF010":
                            ((Table_KOF010)mdi_).tabControl1.Dock = DockStyle.None;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {
            }
            #endregion
            mdi_.ControlScroll();
            // The name joins id_ and kubun_ with an underscore. For example, "KKIHON" and "KIHON"
            // give "KKIHON_KIHON".
            mdi_.Name = id_ + "_" + kubun_;
            mdi_.Text = text_;

            // MdiParent is set before Show, so the form opens inside this window.
            mdi_.MdiParent = this;
            mdi_.MessageMan = messageManagerKobetu;
            // Each call adds the handlers again. Passing the same form twice would subscribe every
            // handler twice.
            mdi_.ChangeOverWriteState += new FormMDIBase.InvokeChangeState(ChangeOverWeiteState);
            mdi_.ChangeSelectComboBox += new FormMDIBase.InvokeChangeState(ChangeSelectComboBox);
            mdi_.ChangeRowEditState += new FormMDIBase.InvokeChangeRowsEditState(ChangeRowEditState);
            mdi_.ChangeCellEditState += new FormMDIBase.InvokeChangeCellEditState(ChangeCellEditState);
            mdi_.ChangeSaveState += new FormMDIBase.InvokeChangeSaveState(ChangeSaveState);
            mdi_.ChangePageState += new FormMDIBase.InvokeChangePageState(ChangePageState);
            mdi_.KeyDown += new KeyEventHandler(mdi_KeyDown);
            // "SYUSHI" shares the Kessan icon. Any unlisted kubun_ gets the Shinkoku icon.
            switch (kubun_)
            {
                case "KIHON": mdi_.Icon = Resources.Kihon; break;
                case "SINKOKU": mdi_.Icon = Resources.Shinkoku; break;
                case "KESSAN": mdi_.Icon = Resources.Kessan; break;
                case "SYUSHI": mdi_.Icon = Resources.Kessan; break;
                case "KEISAN": mdi_.Icon = Resources.Keisan; break;
                case "DENSHI": mdi_.Icon = Resources.Denshi; break;
                case "SONOTA": mdi_.Icon = Resources.Sonota; break;
                default: mdi_.Icon = Resources.Shinkoku; break;
            }
            // The colour and the context menu are applied after the form is shown.
            mdi_.Show();

            // Colors.
            mdi_.CalcColor = configManager.Setting.ColorIndex;
            // Copy & Paste.
            mdi_.SetContextMenuStrip(this.contextMenuStrip1);
            #region DPIが120での解像度設定
            try
            {
                // Restores the docking that was turned off above for the same IDs. The shared
                // panel goes back to Top and its split container to Fill.
                if (UtilityControl.GetExtendDPI() == (96f * 1.25f))
                {
                    switch (id_)
                    {
                        case "KKIHON":
                            ((Table_KKIHON)mdi_).tabControl1.Dock = DockStyle.Fill;
                            break;
                        case "KZTMP1":
                            ((Table_KZTMP1)mdi_).tabControl1.Dock = DockStyle.Fill;
                            break;
                        case "KZTMP2":
                            ((Table_KZTMP2)mdi_).tabControl1.Dock = DockStyle.Fill;
                            break;
                        case "KZKSA1":
                            ((Table_KZKSA1)mdi_).tabControl1.Dock = DockStyle.Fill;
                            break;
                        case "KZKSA2":
                            ((Table_KZKSA2)mdi_).tabControl1.Dock = DockStyle.Fill;
                            break;
                        case "KZDAIZ":
                        case "KZDAZA":
                        case "KZTMZ1":
                        case "KZTMZ2":
                        case "KZKZA1":
                        case "KZKZA2":
                        case "KOC020":
                        case "KOC050":
                        case "KOC038":
                            ((FormMDIBaseShotoku)mdi_).panel1.Dock = DockStyle.Top;
                            ((FormMDIBaseShotoku)mdi_).splitContainer1.Dock = DockStyle.Fill;
                            break;
                        case "KOF010":
                            ((Table_KOF010)mdi_).tabControl1.Dock = DockStyle.Fill;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {
            }
            #endregion
            // Layout resumes only after docking is restored, and the form is then brought to the
            // front.
            mdi_.ResumeLayout();
            mdi_.Activate();
        }

        /// <summary>
        /// Sets up a form used as a dialog rather than an MDI child. It gets the same handlers,
        /// messages, colour and menu, but not MdiParent, Name, Text, DPI docking or Show, so the
        /// caller must show it. It takes this window's icon.
        /// </summary>
        public void SettingMdiDialog(FormMDIBase mdi_)
        {
            mdi_.SuspendLayout();

            mdi_.ControlScroll();

            mdi_.DialogFormMainBase = this;
            mdi_.MessageMan = this.messageManagerKobetu;
            mdi_.ChangeOverWriteState += new FormMDIBase.InvokeChangeState(ChangeOverWeiteState);
            mdi_.ChangeSelectComboBox += new FormMDIBase.InvokeChangeState(ChangeSelectComboBox);
            mdi_.ChangeRowEditState += new FormMDIBase.InvokeChangeRowsEditState(ChangeRowEditState);
            mdi_.ChangeCellEditState += new FormMDIBase.InvokeChangeCellEditState(ChangeCellEditState);
            mdi_.ChangeSaveState += new FormMDIBase.InvokeChangeSaveState(ChangeSaveState);
            mdi_.KeyDown += new KeyEventHandler(mdi_KeyDown);
            mdi_.ChangePageState += new FormMDIBase.InvokeChangePageState(ChangePageState);
            mdi_.Icon = this.Icon;

            mdi_.CalcColor = configManager.Setting.ColorIndex;
            mdi_.SetContextMenuStrip(this.contextMenuStrip1);

            mdi_.ResumeLayout();
        }

        protected override void CellCopy(FormMDIBase mdi_)
        {
            // While a dialog is registered, the copy acts on the dialog rather than on the form
            // passed in.
            if(formMDIBaseDialog != null)
            {
                mdi_ = formMDIBaseDialog;
            }
            base.CellCopy(mdi_);
        }

        protected override void CellPaste(FormMDIBase mdi_)
        {
            // Same redirection as CellCopy.
            if (formMDIBaseDialog != null)
            {
                mdi_ = formMDIBaseDialog;
            }
            base.CellPaste(mdi_);
        }

        protected override void CellCut(FormMDIBase mdi_)
        {
            // Same redirection as CellCopy.
            if (formMDIBaseDialog != null)
            {
                mdi_ = formMDIBaseDialog;
            }
            base.CellCut(mdi_);
        }

        /// <summary>
        /// With a dialog open, F9 changes the overwrite state of the dialog's row. It does so only
        /// when the active field's actual state differs from the toolbar button's checked state.
        /// </summary>
        protected override void ExecuteF9()
        {
            if (formMDIBaseDialog != null)
            {
                if (IsOverWriteState() !=
                    ((ultraToolbarsManager1.Tools["上書き"] as Infragistics.Win.UltraWinToolbars.StateButtonTool).Checked))
                {
                    // IsAtrCalc is set before ChangeOverWrite is called on the same row.
                    formMDIBaseDialog.Row.IsAtrCalc = true;
                    formMDIBaseDialog.Row.ChangeOverWrite();
                }
            }
            else
            {
                base.ExecuteF9();
            }
        }

        /// <summary>
        /// For a dialog, reads the active field's attribute: from the "A_" column of the active row
        /// when Row is a Rows, otherwise from _dataManager by field number.
        /// </summary>
        protected override bool IsOverWriteState()
        {
            if (formMDIBaseDialog != null)
            {
                // Starts as 計算, so any failure while reading the attribute counts as not
                // overwritten.
                FieldAttribute a = FieldAttribute.計算;
                try
                {
                    if (formMDIBaseDialog.Row is Rows)
                    {
                        a = (FieldAttribute)formMDIBaseDialog.GetActiveRow()["A_" + Utility.GetColumnName(formMDIBaseDialog.GetActiveFldNo())];
                    }
                    else
                    {
                        a = _dataManager[formMDIBaseDialog.GetActiveFldNo()].A;
                    }
                }
                catch
                {
                }
                // Only 上書入力 counts as overwrite; every other attribute returns false.
                if (a == FieldAttribute.上書入力)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                return base.IsOverWriteState();
            }
        }

        /// <summary>
        /// The button is enabled only when overwrite is on and the data is not read-only. Its
        /// checked state follows IsOverWrite_ even when the data is read-only.
        /// </summary>
        public void SetToolbarOverWeiteState(bool IsOverWrite_)
        {
            MenuEnableSetSub("上書き", IsOverWrite_ && !_dataManager.IsReadOnly);
            (ultraToolbarsManager1.Tools["上書き"] as Infragistics.Win.UltraWinToolbars.StateButtonTool).Checked = IsOverWrite_;
        }

        /// <summary>
        /// Calls the FormMainBase version directly, so any override in this class is skipped.
        /// </summary>
        public void SetCellEditState(CellEditState cellEditState_)
        {
            base.ChangeCellEditState(cellEditState_);
        }
    }
}
