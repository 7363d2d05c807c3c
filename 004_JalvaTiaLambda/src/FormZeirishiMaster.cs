/*
 * Lists the entries held by ZeirishiManager in a grid and, in edit mode, lets the user create,
 * edit, copy, delete, reorder, import and export them; in pick mode it lets the user choose one.
 * Each change goes to ZeirishiManager first. ZeirishiDBLoad then copies the manager's table into
 * the bound zeirishiDB1 dataset, and ZeirishiRowSelect restores the selection by id; the grid and
 * the detail labels both bind to that dataset. selectID is set in ultraGrid1_AfterSelectChange and
 * records the current row, with -1 meaning none. The static methods MasterToDataManager,
 * DefaultZeirishiSet and DataManagerToMaster copy fields between a master row and the X_ZEIRISHI
 * items of a DataManager.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using JalvaTia.VelsaLia;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Lambda {
    /// <summary>
    /// 税理士情報マスターのフォーム
    /// </summary>
    public partial class FormZeirishiMaster : FormBase {
        // 初期化
        private DataManager dM; // データ管理 
        /// <summary>
        /// Attached to the grid in the constructor and filled on demand in
        /// ultraGridZeirishi_MouseEnterElement with the text for whichever column header the mouse
        /// is over.
        /// </summary>
        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo;
        /// <summary>
        /// True shows the maintenance buttons and the up/down panel; false is the pick mode used by
        /// MasterToDataManager, which shows OK and relabels Cancel.
        /// </summary>
        private bool editMode = true;
        /// <summary>
        /// Id of the selected master row, or -1 when no row is selected; the selection handler
        /// keeps it current and callers read it through SelectID.
        /// </summary>
        int selectID = -1;

        /// <summary>
        /// 税理士情報マスター
        /// </summary>
        public FormZeirishiMaster() {
            // The parameterless constructor leaves dM null and editMode true, and attaches no
            // tooltips.
            InitializeComponent();
        }

        /// <summary>
        /// 税理士情報マスター
        /// </summary>
        /// <param name="dM_"></param>
        /// <param name="editMode_"></param>
        public FormZeirishiMaster(DataManager dM_,bool editMode_) {
            InitializeComponent();

            this.dM = dM_;
            this.editMode = editMode_;

            SetTooltip(this.buttonDown, "選択されている項目を１つ下へ移動します");
            SetTooltip(this.buttonUP, "選択されている項目を１つ上へ移動します");
            SetTooltip(this.buttonNew, "税理士情報を新規作成します");
            SetTooltip(this.buttonEdit, "選択されている項目を編集します");
            SetTooltip(this.buttonCopy, "税理士情報を新規に作成し、選択されている項目の内容をコピーします");
            SetTooltip(this.buttonDelete, "選択されている項目を削除します");
            SetTooltip(this.buttonImport, "税理士情報マスターファイルをインポートします");
            SetTooltip(this.buttonExport, "税理士情報マスターファイルをエクスポートします");
            SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
            // Tooltips are registered for every button above, but they are only active when the
            // configuration setting allows them.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);

            toolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();
            // One UltraToolTipInfo is bound to the grid and reused for each header hover, so its
            // title and text are overwritten each time.
            ultraToolTipManagerBase.SetUltraToolTip(this.ultraGridZeirishi, toolTipInfo);
        }

        private void FormZeirishiMaster_Load(object sender, EventArgs e) {
            try {
                // Any load error is rethrown by ZeirishiDBLoad and lands in the catch below, which
                // reports it and closes the form.
                this.ZeirishiDBLoad();
                if (ultraGridZeirishi.Rows.Count > 0) {
                    // Selecting and activating the first row lets the selection handler fill
                    // selectID and enable the buttons for it.
                    ultraGridZeirishi.Rows[0].Selected = true;
                    ultraGridZeirishi.Rows[0].Activate();
                }
                else {
                    // With an empty grid no selection event fires, so the handler is called
                    // directly; it ignores its arguments and takes its no-selection branch,
                    // disabling the row buttons.
                    ultraGrid1_AfterSelectChange(null,null);
                }
                
                this.groupBoxEditButton.Visible = editMode;
                this.buttonOK.Visible = ! editMode;
                this.buttonCancel.Text = editMode ? "閉じる(&C)" : "キャンセル";

                this.panelUpDown.Visible = editMode;
                // In pick mode the title gets the suffix "から転記", and the window caption is copied
                // from the title so both match.
                this.titleLabel.Text = "税理士情報マスター" + (editMode ? "" : "から転記");
                this.Text = this.titleLabel.Text;
            } catch (Exception ex) {
                // When the exception carries no FileName entry, the file named in the message
                // depends on IsConvertOldFile: ZeirishiFileName when it is set, otherwise
                // NewZeirishiFileName.
                this.MessageMan.MessageShow("M123", "読込", "読み込む", ex.Data["FileName"] == null 
                    ? ZeirishiManager.IsConvertOldFile ? ZeirishiManager.ZeirishiFileName : ZeirishiManager.NewZeirishiFileName : ex.Data["FileName"].ToString(), 
                    ex.Message);
                this.Close();
            }
        }

        private void FormZeirishiMaster_Shown(object sender, System.EventArgs e) {
        }

        protected override void BeforeLoadFormSetting() {
            base.BeforeLoadFormSetting();
            // This matches the MinimumSize given to the form at design time, 790 by 580.
            Utility.FormMinimumSizeChange(this, new Size(790, 580));
            Utility.FormSizeChange(this);
        }

        private void ZeirishiDBLoad() {
            try {
                // Both the table rows and the whole dataset are cleared before the reload, so a
                // reload replaces the rows instead of appending duplicates.
                this.zeirishiDB1.ZeirishiTable.Rows.Clear();
                this.zeirishiDB1.Clear();

                ZeirishiManager.Load();
                // Select with an empty filter returns every row of the manager's table.
                foreach (DataRow dataRow in ZeirishiManager.IsZeirishiTableDataTable.Select(string.Empty)) {
                    ZeirishiDB.ZeirishiTableRow row = this.zeirishiDB1.ZeirishiTable.NewZeirishiTableRow();
                    foreach (DataColumn col in row.Table.Columns) {
                        // Values are copied by column name, and only for columns that exist in
                        // both tables; a target column with no source column keeps its new-row
                        // default.
                        if (dataRow.Table.Columns.Contains(col.ColumnName)) {
                            row[col.ColumnName] = dataRow[col.ColumnName];
                        }
                    }
                    this.zeirishiDB1.ZeirishiTable.Rows.Add(row);
                }
            } catch (Exception ex) {
                // Errors are passed up, so each caller decides how to report them: Load shows M123
                // and closes the form, the move and delete handlers show M123, and the edit dialog
                // path ignores them.
                throw ex;
            }
        }

        /// <summary>
        /// Read by MasterToDataManager after the dialog returns OK, to find the chosen master row.
        /// </summary>
        public int SelectID {
            get { return selectID; }
            set { selectID = value; }
        }

        #region Grid並び替え
        #endregion


        #region イベント
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e) {
            try {
                // The no-selection branch resets selectID to -1 and disables every button that
                // needs a row, which is why callers invoke this handler with null arguments to
                // reset the state.
                if (ultraGridZeirishi.Selected.Rows == null || ultraGridZeirishi.Selected.Rows.Count < 1) {
                    selectID = -1;
                    buttonUP.Enabled = false;
                    buttonDown.Enabled = false;
                    buttonDelete.Enabled = false;
                    buttonEdit.Enabled = false;
                    buttonCopy.Enabled = false;
                    labelDefault.Visible = false;
                    return;
                }
                
                buttonDelete.Enabled = true;
                buttonEdit.Enabled = true;
                buttonCopy.Enabled = true;

                // Moving is limited by the row's place on screen: for example, with 5 rows the
                // first row (VisibleIndex 0) cannot go up and the last (VisibleIndex 4, which is
                // Count - 1) cannot go down.
                buttonUP.Enabled = this.ultraGridZeirishi.Selected.Rows[0].VisibleIndex == 0 ? false : true;
                buttonDown.Enabled = this.ultraGridZeirishi.Selected.Rows[0].VisibleIndex == this.ultraGridZeirishi.Rows.Count - 1 ? false : true;

                selectID = Convert.ToInt32(this.ultraGridZeirishi.Selected.Rows[0].Cells["id"].Value);

                // The Text check keeps an empty Kubun cell from reaching Convert.ToInt32; only a
                // Kubun value of 1 switches the caption below to "税理士法人名：".
                bool isKbn1 = (this.ultraGridZeirishi.Selected.Rows[0].Cells["Kubun"].Text != "" &&
                    Convert.ToInt32(this.ultraGridZeirishi.Selected.Rows[0].Cells["Kubun"].Value) == 1);

                labelTitleCorpName.Text = isKbn1 ? "税理士法人名：" : "事務所名：";

                // The IsDefault column holds "※" for the default entry, and that mark controls the
                // note shown under the details.
                labelDefault.Visible = this.ultraGridZeirishi.Selected.Rows[0].Cells["IsDefault"].Text == "※";

                // Exceptions here are swallowed, so a bad cell value leaves the buttons and labels
                // as they were set before the failing step.
                this.ultraGridZeirishi.Selected.Rows[0].Activate();
            } catch (Exception) {
            }
        }

        private void buttonNew_Click(object sender, EventArgs e) {
            // An id of -1 makes the edit form start a new entry.
            this.ZeirishiEditFormShowProc(-1);
        }

        private void buttonEdit_Click(object sender, EventArgs e) {
            if (ultraGridZeirishi.Selected.Rows == null || ultraGridZeirishi.Selected.Rows.Count < 1) {
                return;
            }
            this.ZeirishiEditFormShowProc(selectID);
        }

        /// <summary>
        /// Overload with no copy source; copyID -1 means nothing is copied.
        /// </summary>
        private void ZeirishiEditFormShowProc(int id_) {
            ZeirishiEditFormShowProc(id_, -1);
        }

        private void ZeirishiEditFormShowProc(int id_, int copyID_) {
            using (FormZeirishiEdit f = new FormZeirishiEdit(this.dM)) {
                f.ZeirishiID = id_;
                f.MessageMan = this.MessageMan;
                // For a copy, ZeirishiManager.CopyRow runs before the dialog opens, with the
                // form's id (-1 for a new entry) and the source id, so the edit form opens on the
                // copied values.
                if (copyID_ >= 0) {
                    ZeirishiManager.CopyRow(f.ZeirishiID, copyID_);
                    f.ZeirishiID = f.ZeirishiID;
                }
                if (f.ShowDialog()== DialogResult.OK) {
                    try {
                        this.ZeirishiDBLoad();
                        // f.ZeirishiID is read after the dialog closes, so the row that the edit
                        // form reports is the one selected; reload errors are ignored.
                        ZeirishiRowSelect(f.ZeirishiID);
                    } catch (Exception) {
                    }
                }
            }
        }

        private void ZeirishiRowSelect(int id_) {
            // The old selection is cleared first, so at most one row ends up selected.
            this.ultraGridZeirishi.Selected.Rows.Clear();
            foreach (UltraGridRow row in this.ultraGridZeirishi.Rows) {
                if (Convert.ToInt32(row.Cells["id"].Value) == id_) {
                    row.Selected = true;
                    row.Activate();
                    return;
                }
            }
            // If no row has the id (for example -1, or a row that was deleted), the handler is run
            // directly so selectID and the buttons reflect an empty selection.
            this.ultraGrid1_AfterSelectChange(null, null);
        }


        /// <summary>
        /// Handles both the up and the down buttons; the direction comes from the sender.
        /// </summary>
        private void ultraButtonUp_Click(object sender, EventArgs e) {
            try {
                // Moves change ViewIndex, so the visible order only reflects them when the grid is
                // sorted by ViewIndex. When any other sort is active and the user confirms M119,
                // the sort is reset and no move is made; if the user does not confirm, the move
                // still goes ahead.
                if (IsSorted() && MessageMan.MessageShow("M119") == "M119OK") {
                    SortOFF();
                    return;
                }

                // Up gives -1 and down gives +1, as the offset applied to the row's ViewIndex.
                int iInc = sender == this.buttonUP ? -1 : 1;

                // The row is identified by its ViewIndex cell, not its id.
                ZeirishiManager.MoveRow(Convert.ToInt32(this.ultraGridZeirishi.Selected.Rows[0].Cells["ViewIndex"].Value), iInc);

                this.ZeirishiDBLoad();
                // selectID still holds the moved row's id, so after the reload the same record is
                // selected again at its new position.
                this.ZeirishiRowSelect(selectID);
            } catch (Exception ex) {
                this.MessageMan.MessageShow("M123", "保存", "保存する", ex.Data["FileName"] == null
                    ? ZeirishiManager.IsConvertOldFile ? ZeirishiManager.ZeirishiFileName : ZeirishiManager.NewZeirishiFileName : ex.Data["FileName"].ToString(),
                    ex.Message);
            }
        }

        /// <summary>
        /// グリッドをソートしているかどうかを返します
        /// </summary>
        /// <returns></returns>
        public bool IsSorted() {
            // Counts as sorted when ViewIndex is not ascending, or when any other column has an
            // ascending or descending sort indicator.
            foreach (UltraGridColumn col in this.ultraGridZeirishi.DisplayLayout.Bands[0].Columns) {
                if (col.Key == "ViewIndex") {
                    if (col.SortIndicator != Infragistics.Win.UltraWinGrid.SortIndicator.Ascending) {
                        return true;
                    }
                    continue;
                }
                if (col.SortIndicator == Infragistics.Win.UltraWinGrid.SortIndicator.Ascending ||
                    col.SortIndicator == Infragistics.Win.UltraWinGrid.SortIndicator.Descending) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// グリッドのソートをOFFにします
        /// </summary>
        public void SortOFF() {
            // The id is captured before the sort indicators change, so the same record can be
            // selected again once sorting is reset.
            int ID_ = selectID;
            // BeginUpdate and EndUpdate, in a finally block, hold back grid painting while several
            // sort indicators change, and resume it even if one of the changes throws.
            this.ultraGridZeirishi.BeginUpdate();
            try {
                //http://help.infragistics.com/NetAdvantage/WinForms/2010.3/CLR4.0/html/WebHelp/Using_an_UltraGrid_for_Sorting.html
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in this.ultraGridZeirishi.DisplayLayout.Bands[0].Columns) {
                    if (col.Key == "ViewIndex") {
                        if (col.SortIndicator != Infragistics.Win.UltraWinGrid.SortIndicator.Ascending) {
                            // ViewIndex is forced back to ascending, the order that the grid's
                            // ViewIndex column is declared with; every other column loses its sort
                            // below.
                            col.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
                        }
                        continue;
                    }
                    if (col.SortIndicator != Infragistics.Win.UltraWinGrid.SortIndicator.None) {
                        col.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.None;
                    }
                }
            } finally {
                this.ultraGridZeirishi.EndUpdate();
            }
            ZeirishiRowSelect(ID_);
        }
        
        private void buttonDelete_Click(object sender, EventArgs e) {
            if (ultraGridZeirishi.Selected.Rows == null || ultraGridZeirishi.Selected.Rows.Count < 1) {
                return;
            }

            // Only the M103Yes answer goes on to delete.
            if (this.MessageMan.MessageShow("M103") != "M103Yes") {
                return;
            }
            
            try {
                // The visible position is kept before deletion so a row in the same place can be
                // selected afterwards.
                int index = ultraGridZeirishi.Selected.Rows[0].VisibleIndex;
                ZeirishiManager.RemoveRow(selectID);
                this.ZeirishiDBLoad();

                // Clamps the position to the new last row: deleting the last of 5 rows (index 4)
                // leaves 4 rows, so index becomes 3. With no rows left, index becomes -1, nothing
                // matches, and the handler call below resets the selection.
                if (index >= ultraGridZeirishi.Rows.Count) {
                    index = ultraGridZeirishi.Rows.Count - 1;
                }
                this.ultraGridZeirishi.Selected.Rows.Clear();
                foreach (UltraGridRow row in this.ultraGridZeirishi.Rows) {
                    if (row.VisibleIndex == index) {
                        row.Selected = true;
                        row.Activate();
                        return;
                    }
                }
                this.ultraGrid1_AfterSelectChange(null, null);
            } catch (Exception ex) {
                this.MessageMan.MessageShow("M123", "保存", "保存する", ex.Data["FileName"] == null
                    ? ZeirishiManager.IsConvertOldFile ? ZeirishiManager.ZeirishiFileName : ZeirishiManager.NewZeirishiFileName : ex.Data["FileName"].ToString(),
                    ex.Message);
            }
        }

        private void buttonCopy_Click(object sender, EventArgs e) {
            if (ultraGridZeirishi.Selected.Rows == null || ultraGridZeirishi.Selected.Rows.Count < 1) {
                return;
            }
            // Opens the edit form as a new entry (id -1) seeded from the selected row's id.
            this.ZeirishiEditFormShowProc(-1, this.selectID);
        }

        /// <summary>
        /// Both the import and the export buttons are wired to this handler; isImport tells the two
        /// apart and is passed to FormZeirishiIO.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e) {
            //インポート
            bool isImport = sender == this.buttonImport;
            using (FormZeirishiIO f = new FormZeirishiIO(this.MessageMan, isImport)) {
                if (f.ShowDialog() == DialogResult.OK) {
                    // Only an import changes the master, so only an import triggers a reload and a
                    // reselect.
                    if (isImport) {
                        ZeirishiDBLoad();
                        // When nothing was selected before the import, the first row's id is used
                        // so the grid ends up with a selection.
                        if (selectID == -1 && ultraGridZeirishi.Rows.Count > 0) {
                            selectID = Convert.ToInt32(ultraGridZeirishi.Rows[0].Cells["id"].Value);
                        }
                        ZeirishiRowSelect(selectID);
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// Opens this form in pick mode and copies the chosen entry into the X_ZEIRISHI items of
        /// dM_. It returns OK only when the user confirms and every copy succeeds; a load failure,
        /// an empty master (M114), a cancel or any exception gives DialogResult.None.
        /// </summary>
        public static System.Windows.Forms.DialogResult MasterToDataManager(DataManager dM_, MessageManager messageManLambda_) {
            try {
                try {
                    ZeirishiManager.Load();
                } catch (Exception ex) {
                    messageManLambda_.MessageShow("M123", "読込", "読み込む", ex.Data["FileName"].ToString(), ex.Message);
                    return DialogResult.None;
                }

                if (ZeirishiManager.ZeirishiCount < 1) {
                    messageManLambda_.MessageShow("M114");
                    return DialogResult.None;
                }
                
                using (FormZeirishiMaster f = new FormZeirishiMaster(dM_,false)) {
                    f.MessageMan = messageManLambda_;
                    if (f.ShowDialog() == DialogResult.OK) {
                        DataRow row = ZeirishiManager.GetRow(f.SelectID);

                        dM_["X_ZEIRISHIKBN"].SC = row["Kubun"].ToString();
                        // For ProductType.青色申告 the address is split into two lines of at most 24
                        // Shift-JIS bytes each, the trailing spaces are trimmed, and X_ZEIRISHIADR
                        // is set to the two lines joined; other products get the address
                        // unchanged.
                        if (dM_.Product == ProductType.青色申告) {
                            dM_["X_ZEIRISHIADR1"].SC = AddressTrim(Sozok_Addr(row["Address"].ToString())[0]);
                            dM_["X_ZEIRISHIADR2"].SC = AddressTrim(Sozok_Addr(row["Address"].ToString())[1]);
                            dM_["X_ZEIRISHIADR"].SC = dM_["X_ZEIRISHIADR1"].S + dM_["X_ZEIRISHIADR2"].S;
                        }
                        else {
                            dM_["X_ZEIRISHIADR"].SC = row["Address"].ToString();
                        }
                        dM_["X_ZEIRISHIJIMUSYONM"].SC = row["CorpName"].ToString();
                        dM_["X_ZEIRISHIKATAGAKI"].SC = row["Katagaki"].ToString();
                        dM_["X_ZEIRISHINM"].SC = row["Name"].ToString();
                        dM_["X_ZEIRISHITELtel1"].SC = row["Tel1"].ToString();
                        dM_["X_ZEIRISHITELtel2"].SC = row["Tel2"].ToString();
                        dM_["X_ZEIRISHITELtel3"].SC = row["Tel3"].ToString();
                        dM_["X_ZEIRISHISYOZOKU"].SC = row["Syozoku"].ToString();
                        dM_["X_ZEIRISHISHIBU"].SC = row["Shibu"].ToString();
                        dM_["X_ZEIRISHINumber"].SC = row["ZeirishiNo"].ToString();
                        dM_["X_ZEIRISHIHOJINNumber"].SC = row["HojinNo"].ToString();
                        // For products other than ProductType.青色申告, the address, Katagaki and Name
                        // are also passed through ZeirishiManager.ListAdd into the L[null] lists
                        // of their items.
                        if (dM_.Product != ProductType.青色申告) {
                            dM_["X_ZEIRISHIADR"].L[null] = ZeirishiManager.ListAdd(dM_["X_ZEIRISHIADR"].L[null], row["Address"].ToString());
                            dM_["X_ZEIRISHIKATAGAKI"].L[null] = ZeirishiManager.ListAdd(dM_["X_ZEIRISHIKATAGAKI"].L[null], row["Katagaki"].ToString());
                            dM_["X_ZEIRISHINM"].L[null] = ZeirishiManager.ListAdd(dM_["X_ZEIRISHINM"].L[null], row["Name"].ToString());
                        }
                        dM_["X_ZEIRISHITYOKUSETUZYUNIN"].SC = row["Fuki"].ToString();
                        return DialogResult.OK;
                    }
                }
            } catch (Exception) {
            }
            return DialogResult.None;
        }

        /// <summary>
        /// 送付先住所を２行にする
        /// </summary>
        /// <param name="Address_"></param>
        /// <returns></returns>
        private static string[] Sozok_Addr(string Address_) {
            // repInt counts the bytes on the current line and zInt is the index of the output line
            // being filled.
            int repInt = 0;
            int zInt = 0;
            string strChar = string.Empty;
            string[] Ret = new string[2];

            try {
                Ret[0] = string.Empty;
                Ret[1] = string.Empty;

                // An empty address returns two empty strings.
                if (Address_ == string.Empty) {
                    Ret[0] = string.Empty;
                    Ret[1] = string.Empty;
                } else {
                    for (int i = 0; i < Address_.Length; i++) {
                        strChar = Address_.Substring(i, 1);          // 1文字づつ加算
                        repInt = repInt + MojiByteCount_ShiftJIS(strChar);   //1文字バイト数取得 
                        if (repInt > 24) {                                      //１行25バイト以上は2行目へ
                            repInt = MojiByteCount_ShiftJIS(strChar);        //改行時は現在の文字のバイト数から数え直す
                            zInt++;
                            Ret[zInt] = Ret[zInt] + strChar;
                        } else {
                            Ret[zInt] = Ret[zInt] + strChar;
                        }
                    }
                }
            } catch {
            }

            return Ret;

        }

        /// <summary>
        /// 文字毎のバイト数を取得
        /// </summary>
        /// <param name="Str_">字</param>
        /// <returns></returns>
        private static int MojiByteCount_ShiftJIS(string Str_) {
            // Falls back to 2 when the encoder throws and the UTF-8 fallback cannot count either.
            int ret = 2;
            System.Text.Encoding uniEncoding = System.Text.Encoding.GetEncoding("Shift-JIS");
            try {
                ret = uniEncoding.GetByteCount(Str_);
            } catch {
                // If Shift-JIS cannot count the character, the UTF-8 based count below is used
                // instead.
                ret = MojiByteCount_Unicode(Str_);
            }

            return ret;
        }

        /// <summary>
        /// 文字毎のバイト数を取得
        /// </summary>
        /// <param name="Str_">字</param>
        /// <returns></returns>
        private static int MojiByteCount_Unicode(string Str_) {

            int intzCnt = 3;
            int ret = 2;

            System.Text.Encoding uniEncoding = System.Text.Encoding.GetEncoding("utf-8");
            try {
                // A 3-byte UTF-8 character, such as most kana and kanji, is counted as 2 to match
                // Shift-JIS width; 1-byte and 4-byte characters keep their UTF-8 counts.
                ret = uniEncoding.GetByteCount(Str_) == intzCnt ? 2 : uniEncoding.GetByteCount(Str_);

            } catch {

            }
            return ret;
        }

        /// <summary>
        /// 送付先住所末尾空白文字を除去
        /// </summary>
        /// <param name="InStr_"></param>
        /// <returns></returns>
        private static string AddressTrim(string InStr_) {
            string Chk = string.Empty;
            string retStr = InStr_;
            bool fFlg = false;
            // Sp1 stays 0, so only the trailing spaces counted in Sp2 are removed; leading spaces
            // stay.
            int Sp1 = 0;
            int Sp2 = 0;

            try {
                fFlg = false;
                // For an empty string this Substring throws, the catch skips the count, and the
                // empty-string check below returns the input.
                Chk = InStr_.Substring(InStr_.Length - 1, 1);
                if (Chk == " " || Chk == "　") { //文字列末尾が空白のとき
                    for (int o_i = InStr_.Length - 1; o_i >= 0; o_i--) {
                        Chk = InStr_.Substring(o_i, 1); //末尾から空白以外の位置取得
                        if (Chk == " " || Chk == "　") {
                            Sp2 = Sp2 + 1;
                        } else {
                            fFlg = true;
                        }

                        if (fFlg == true) {
                            break;
                        }
                    }
                }

            } catch {

            }

            if (retStr == string.Empty) {
                return retStr;
            }
            // The trimmed text is passed through Utility.SpaceConvert before it is returned.
            return Utility.SpaceConvert(retStr.Substring(Sp1, retStr.Length - Sp1 - Sp2));

        }

        /// <summary>
        /// Saves the X_ZEIRISHI values of dM_ as a new master entry after the user confirms with
        /// M115, and can also make it the default entry through M116.
        /// </summary>
        public static void DataManagerToMaster(DataManager dM_, MessageManager messageManagerLambda_, Controls.Row row_) {
            // Runs before any dM_ value is read below.
            row_.ExecuteLeaveCell();
            // The save goes ahead only when M115 returns "M01OK".
            if ( messageManagerLambda_.MessageShow("M115") != "M01OK") {
                return;
            }
            try {
                bool isDefault = messageManagerLambda_.MessageShow("M116") == "M116Yes";
                ZeirishiManager.Load();

                if (isDefault) {
                    // The existing default mark is cleared before the new row is added, so the new
                    // row's "※" is not added alongside the old default.
                    ZeirishiManager.DefaultClear();
                }
                DataRow newRow = ZeirishiManager.AddRow();
                newRow.BeginEdit();
                newRow["Kubun"] = dM_["X_ZEIRISHIKBN"].I;
                // KubunString is derived from the row, so it has to be set after Kubun.
                newRow["KubunString"] = ZeirishiManager.GetZeirishiKubunString(newRow);
                newRow["Address"] = dM_["X_ZEIRISHIADR"].S;
                newRow["CorpName"] = dM_["X_ZEIRISHIJIMUSYONM"].S;
                newRow["Katagaki"] = dM_["X_ZEIRISHIKATAGAKI"].S;
                newRow["Name"] = dM_["X_ZEIRISHINM"].S;
                newRow["Tel1"] = dM_["X_ZEIRISHITELtel1"].S;
                newRow["Tel2"] = dM_["X_ZEIRISHITELtel2"].S;
                newRow["Tel3"] = dM_["X_ZEIRISHITELtel3"].S;
                // Tel is built from the row, so it has to be set after Tel1 to Tel3.
                newRow["Tel"] = ZeirishiManager.GetTelNoString(newRow);
                newRow["Syozoku"] = dM_["X_ZEIRISHISYOZOKU"].S;
                newRow["Shibu"] = dM_["X_ZEIRISHISHIBU"].S;
                newRow["ZeirishiNo"] = dM_["X_ZEIRISHINumber"].S;
                newRow["HojinNo"] = dM_["X_ZEIRISHIHOJINNumber"].S;
                newRow["Fuki"] = dM_["X_ZEIRISHITYOKUSETUZYUNIN"].S;
                newRow["IsDefault"] = isDefault ? "※" : "";
                newRow.EndEdit();
                // The row is written to disk through Save, and M122 is shown only after that
                // succeeds.
                ZeirishiManager.Save();
                messageManagerLambda_.MessageShow("M122");
            } catch (Exception ex) {
                messageManagerLambda_.MessageShow("M123", "保存", "保存する", ex.Data["FileName"] == null
                    ? ZeirishiManager.IsConvertOldFile ? ZeirishiManager.ZeirishiFileName : ZeirishiManager.NewZeirishiFileName : ex.Data["FileName"].ToString(),
                    ex.Message);
            }
        }

        /// <summary>
        /// Copies the entry marked as default into dM_ using the same field mapping as
        /// MasterToDataManager; with no default row, dM_ is left unchanged. This method has no
        /// catch, so errors from Load, and from converting a non-numeric Kubun, reach the caller.
        /// </summary>
        public static void DefaultZeirishiSet(DataManager dM_) {
            ZeirishiManager.Load();
            DataRow row = ZeirishiManager.GetDefaultRow;
            if (row != null) {
                dM_["X_ZEIRISHIKBN"].I = Convert.ToInt32( row["Kubun"].ToString() );

                if (dM_.Product == ProductType.青色申告) {
                    dM_["X_ZEIRISHIADR1"].SC = AddressTrim(Sozok_Addr(row["Address"].ToString())[0]);
                    dM_["X_ZEIRISHIADR2"].SC = AddressTrim(Sozok_Addr(row["Address"].ToString())[1]);
                    dM_["X_ZEIRISHIADR"].SC = dM_["X_ZEIRISHIADR1"].S + dM_["X_ZEIRISHIADR2"].S;
                }
                else {
                    dM_["X_ZEIRISHIADR"].SC = row["Address"].ToString();
                }
                dM_["X_ZEIRISHIJIMUSYONM"].SC = row["CorpName"].ToString();
                dM_["X_ZEIRISHIKATAGAKI"].SC = row["Katagaki"].ToString();
                dM_["X_ZEIRISHINM"].SC = row["Name"].ToString();

                dM_["X_ZEIRISHITELtel1"].SC = row["Tel1"].ToString();
                dM_["X_ZEIRISHITELtel2"].SC = row["Tel2"].ToString();
                dM_["X_ZEIRISHITELtel3"].SC = row["Tel3"].ToString();

                dM_["X_ZEIRISHISYOZOKU"].SC = row["Syozoku"].ToString();
                dM_["X_ZEIRISHISHIBU"].SC = row["Shibu"].ToString();

                dM_["X_ZEIRISHINumber"].SC = row["ZeirishiNo"].ToString();
                dM_["X_ZEIRISHIHOJINNumber"].SC = row["HojinNo"].ToString();

                if (dM_.Product != ProductType.青色申告) {
                    dM_["X_ZEIRISHIADR"].L[null] = ZeirishiManager.ListAdd(dM_["X_ZEIRISHIADR"].L[null], row["Address"].ToString());
                    dM_["X_ZEIRISHIKATAGAKI"].L[null] = ZeirishiManager.ListAdd(dM_["X_ZEIRISHIKATAGAKI"].L[null], row["Katagaki"].ToString());
                    dM_["X_ZEIRISHINM"].L[null] = ZeirishiManager.ListAdd(dM_["X_ZEIRISHINM"].L[null], row["Name"].ToString());
                }

                dM_["X_ZEIRISHITYOKUSETUZYUNIN"].SC = row["Fuki"].ToString();
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e) {
            // The help page number is chosen from the current product type and this dialog's type.
            JalvaTia.VelsaLia.ShowHelp.ShowPDFHelp(LambdaHelp.ZeirishiDialogHelpNo(LambdaMainProperty.ProductType
                , LambdaHelp.ZeirishiDialogType.税理士情報マスター));
        }

        #region キー操作
        private void FormZeirishiMaster_KeyDown(object sender, KeyEventArgs e) {
            // F1 triggers the same help as the help button.
            if (Keys.F1 == e.KeyCode) {
                this.buttonHelp_Click(null, null);
            }
        }

        #endregion
        private void ultraGridZeirishi_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e) {
            // When the tooltip setting is off, header hovers show nothing.
            if(!ConfigManager.GetInstance().Setting.IsTooltipShow){return;}
            
            try {
                foreach (UltraGridColumn col in ultraGridZeirishi.DisplayLayout.Bands[0].Columns) {
                    // The IsDefault column has no tooltip; its caption is a single space.
                    if (col.Key == "IsDefault")continue;
                    if (e.Element == col.Header.GetUIElement()) {
                        toolTipInfo.ToolTipTitle = "「"+ col.Header.Caption + "」列 ヘッダー";
                        toolTipInfo.ToolTipText = "クリックすると「"+ col.Header.Caption + "」の" + Environment.NewLine
                            + "昇順/降順を切替えます(文字コード順)";
                        // The header rectangle is relative to the grid, and the grid sits at the
                        // top-left of splitContainer1. The point is therefore converted with the
                        // form's PointToScreen and shifted by the split container's location; a
                        // negative Left, from a header scrolled partly out of view, is clamped to
                        // 0.
                        Point p = new Point(e.Element.Rect.Left < 0 ? 0 : e.Element.Rect.Left, e.Element.Rect.Top);
                        p = PointToScreen(p);
                        p.Offset(this.splitContainer1.Location);
                        ultraToolTipManagerBase.ShowToolTip(e.Element.Control, p);
                        return;
                    }
                }
                // Over a row the tooltip is hidden, and in every non-header case the grid's
                // tooltip is reset.
                if (e.Element is RowUIElement) {
                    ultraToolTipManagerBase.HideToolTip();
                }
                ultraToolTipManagerBase.ResetUltraToolTip(ultraGridZeirishi);

            } catch (Exception) {
            }
        }

        private void ultraGridZeirishi_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
            this.ultraGridZeirishi.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;

            this.ultraGridZeirishi.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGridZeirishi.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            // The grid is read-only and its columns cannot be moved or swapped; all edits go
            // through the edit form.
            this.ultraGridZeirishi.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridZeirishi.DisplayLayout.Override.CellAppearance.BorderColor = Color.Black;
            this.ultraGridZeirishi.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.Empty;
            this.ultraGridZeirishi.DisplayLayout.Override.RowAppearance.BorderColor = Color.Black;

        }
    }
}
