/*
 * Handles clicks on the main form's toolbar and menu tools by dispatching on the tool's key
 * string. Save keys first pass a caution check that can end the click. Every other click goes to
 * the base handler and then to a switch that adds this form's own work. The three print commands
 * share a static guard, recalculate base information while keeping the Modified flag as it was,
 * and rebuild the My Number menu afterwards. The menu settings command swaps in the edited
 * MainMenu table, closes forms that are now hidden, resets some KOA025 fields, reloads the changed
 * sections through LoadMenuEx and runs the full calculation. Most other keys only show message
 * M95, open a dialog or open a debug child form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;
using Shared = Infragistics.Shared;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;
using JalvaTia.Athena.DenshiMaster2;

namespace JalvaTia.Shotoku35
{
    public partial class FormMain : FormMainBase
    {
        #region メニュークリック処理
        /// <summary>
        /// メニュークリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The wait cursor is restored in the outer finally, so every command path, including
            // early returns and exceptions, ends with the default cursor.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // One try covers the save check, the base handler and the whole switch, so the cursor
            // reset below runs on every exit path.
            try
            {
                // Only these two exact key strings go through the caution check; every other key
                // reaches the base handler with no check.
                if (e.Tool.Key == "保存" || e.Tool.Key == "別名で保存する")
                {
                    // Save commands stop here when the caution dialog returns true, so neither the
                    // base handler nor the switch below runs for that click.
                    if (BeforeSaveCautionDialog()) return;
                }
                // The base handler runs first for every key; the switch below only adds this
                // form's handling on top of it.
                base.ultraToolbarsManager1_ToolClick(sender, e);

                // Matching uses exact key strings, including full-width characters and the ID
                // suffixes in the debug captions, so renaming a tool key without changing its case
                // label silently drops this form's extra handling.
                switch (e.Tool.Key)
                {
                    // Creating new data is left entirely to the base handler; this form adds
                    // nothing for that key.
                    case "新規作成":
                        break;
                    case "開く":
                        // Both dialogs are created for this one call and disposed by the using
                        // blocks when it returns, whatever the result.
                        using (FormOpen openForm = new FormOpen())
                        using (DialogPropertyEdit dialogProperty = new DialogPropertyEdit())
                        {
                            // The base information table is shown only when FormOpenShowProc
                            // returns true; on false, nothing more happens for this click.
                            if (base.FormOpenShowProc(openForm, "データを開く", "02", dialogProperty)) ShowKihonJohoTable();
                        }
                        break;

                    case "バックアップ":
                        // These commands do nothing in this form beyond showing message M95 after
                        // the base handler has run.
                        messageManagerLambda.MessageShow("M95");
                        break;
                    case "リストア":
                        messageManagerLambda.MessageShow("M95");
                        break;
                    case "削除":
                        messageManagerLambda.MessageShow("M95");
                        break;

                    case "ステータス変更":
                        messageManagerLambda.MessageShow("M95");
                        break;
                    case "税理士基本情報一括変更":
                        messageManagerLambda.MessageShow("M95");
                        break;

                    case "データ繰越B":
                        messageManagerLambda.MessageShow("M95");
                        break;
                    case "データ変換":
                        messageManagerLambda.MessageShow("M95");
                        break;
                    case "修正申告データ作成":
                        messageManagerLambda.MessageShow("M95");
                        break;
                    case "準備入力":
                        messageManagerLambda.MessageShow("M95");
                        break;
                    case "準備データ作成":
                        messageManagerLambda.MessageShow("M95");
                        break;
                    case "前年度版データから作成":
                        messageManagerLambda.MessageShow("M95");
                        break;
                    case "当年度版データから作成":
                        messageManagerLambda.MessageShow("M95");
                        break;

                    case "確定データを準確定に変換":
                        messageManagerLambda.MessageShow("M95");
                        break;

                    case "魔法陣会計からデータ読込":
                        messageManagerLambda.MessageShow("M95");
                        break;
                    case "白紙印刷":

                        // PrintShotoku.IsActived is a static re-entry guard shared by blank
                        // printing, form printing and preview; a second print command clicked
                        // while one is running does nothing.
                        if (PrintShotoku.IsActived) break;
                        // The guard is set right before the try, so the finally that clears it is
                        // reached whether Hakushi succeeds or throws.
                        PrintShotoku.IsActived = true;
                        try
                        {
                            bool isModifiedValue;
                            // The base-information calculation below marks the data as changed, so
                            // the previous Modified flag is saved and restored; printing alone
                            // must not make the return look edited.
                            isModifiedValue = _dataManager.Modified;
                            // The base information is recalculated before each print, so the
                            // output uses current values and not figures left from the last edit.
                            CalcCommon.CalculateKIHONStart(_dataManager);
                            _dataManager.Modified = isModifiedValue;

                            // A new PrintShotoku is created on each click and handed this form as
                            // MainForm before the blank print runs.
                            new PrintShotoku(_dataManager) 
                            {
                                MainForm = this
                            }.Hakushi();
                        }
                        finally
                        {
                            // The guard is cleared in finally so a failed print does not lock out
                            // every later print command.
                            PrintShotoku.IsActived = false;
                            // The My Number menu and the enable state are rebuilt after every
                            // print, whether it succeeded or failed.
                            SetMenuList("MYNUM", "マイナンバー");
                            MenuEnableSet();
                        }

                        break;
                    case "申告書印刷":
                    case "A3印刷":
                    case "A4印刷":
                    case "収支内訳書印刷":
                    case "住宅借入金計算書印刷":
                    case "国外財産調書合計表印刷":
                    case "財産債務調書合計表印刷":
                        // All these print keys share one path; the tool key itself is passed to
                        // OCR to pick what is printed.
                        if (PrintShotoku.IsActived) break;
                        // This uses the same re-entry guard as blank printing and preview, so no
                        // two of them can run at once.
                        PrintShotoku.IsActived = true;
                        try
                        {
                            bool isModifiedValue;
                            // As with blank printing, the Modified flag is kept across the base
                            // recalculation, so printing alone does not mark the data as edited.
                            isModifiedValue = _dataManager.Modified;
                            CalcCommon.CalculateKIHONStart(_dataManager);
                            _dataManager.Modified = isModifiedValue;

                            new PrintShotoku(_dataManager) 
                            {
                                MainForm = this
                            }.OCR(e.Tool.Key);
                        }
                        finally
                        {
                            PrintShotoku.IsActived = false;
                            // The cleanup matches blank printing: the guard is cleared first, then
                            // the My Number menu and the enable state are rebuilt.
                            SetMenuList("MYNUM", "マイナンバー");
                            MenuEnableSet();
                        }
                        break;
                    case "印刷プレビュー":
                        if (PrintShotoku.IsActived) break;
                        // The guard is set before viewIndex is declared and before the try; the
                        // statement between them cannot throw, so the finally below always clears
                        // the guard.
                        PrintShotoku.IsActived = true;

                        // viewIndex stays -1 for forms that have no view index, and that value
                        // goes to Preview unchanged.
                        int viewIndex = -1;

                        try
                        {
                            bool isModifiedValue;
                            isModifiedValue = _dataManager.Modified;
                            CalcCommon.CalculateKIHONStart(_dataManager);
                            _dataManager.Modified = isModifiedValue;

                            // IsOption2 depends on whether the print settings tool is enabled for
                            // the active child's name, and ActiveMdiChild is read with no null
                            // check, so an error here still reaches the finally that clears the
                            // guard.
                            PrintShotoku printShotoku = new PrintShotoku(_dataManager) 
                            {
                                IsOption2 = GetProcessSelectToolEnable("印字設定", this.ActiveMdiChild.Name),
                                MainForm = this
                            };

                            // MDI child names have the form "ID_KUBUN"; only the ID part before
                            // the first underscore selects the form to preview.
                            string[] name = this.ActiveMdiChild.Name.Split('_');

                            //複数タブの場合の処理
                            switch (name[0])
                            {
                                // These four read the tab index from the child's first control,
                                // cast to TabControl, and not through a Table_ class; they never
                                // set viewIndex, so Preview receives -1.
                                case "KZTMP1":
                                case "KZTMP2":
                                case "KZKSA1":
                                case "KZKSA2":
                                    // For multi-tab forms, a tab past the first is appended to the
                                    // ID, so tab 2 of KZTMP1 previews as "KZTMP1_2"; tab 0 keeps
                                    // the plain ID.
                                    if (((System.Windows.Forms.TabControl)this.ActiveMdiChild.Controls[0]).SelectedIndex > 0)
                                        name[0] = name[0] + "_" + ((System.Windows.Forms.TabControl)this.ActiveMdiChild.Controls[0]).SelectedIndex;
                                    break;
                                // KZDAIZ and KZDAZA pass only their view index and keep the plain
                                // ID, whatever tab they show.
                                case "KZDAIZ":
                                    // These casts assume a child whose name starts with this ID is
                                    // always of the matching Table_ class; any other type throws
                                    // InvalidCastException.
                                    viewIndex = ((Table_KZDAIZ)this.ActiveMdiChild).ViewIndex;
                                    break;
                                case "KZDAZA":
                                    viewIndex = ((Table_KZDAZA)this.ActiveMdiChild).ViewIndex;
                                    break;
                                // Here both the tab suffix and the view index are used; for
                                // example, tab 1 with ViewIndex 3 calls Preview("KZTMZ1_1", 3),
                                // while tab 0 with ViewIndex 3 calls Preview("KZTMZ1", 3).
                                case "KZTMZ1":
                                    if (((Table_KZTMZ1)this.ActiveMdiChild).tabControl1.SelectedIndex > 0)
                                        name[0] = name[0] + "_" + ((Table_KZTMZ1)this.ActiveMdiChild).tabControl1.SelectedIndex;
                                    viewIndex = ((Table_KZTMZ1)this.ActiveMdiChild).ViewIndex;
                                    break;
                                case "KZTMZ2":
                                    if (((Table_KZTMZ2)this.ActiveMdiChild).tabControl1.SelectedIndex > 0)
                                        name[0] = name[0] + "_" + ((Table_KZTMZ2)this.ActiveMdiChild).tabControl1.SelectedIndex;
                                    viewIndex = ((Table_KZTMZ2)this.ActiveMdiChild).ViewIndex;
                                    break;
                                case "KZKZA1":
                                    if (((Table_KZKZA1)this.ActiveMdiChild).tabControl1.SelectedIndex > 0)
                                        name[0] = name[0] + "_" + ((Table_KZKZA1)this.ActiveMdiChild).tabControl1.SelectedIndex;
                                    viewIndex = ((Table_KZKZA1)this.ActiveMdiChild).ViewIndex;
                                    break;
                                case "KZKZA2":
                                    if (((Table_KZKZA2)this.ActiveMdiChild).tabControl1.SelectedIndex > 0)
                                        name[0] = name[0] + "_" + ((Table_KZKZA2)this.ActiveMdiChild).tabControl1.SelectedIndex;
                                    viewIndex = ((Table_KZKZA2)this.ActiveMdiChild).ViewIndex;
                                    break;
                                // KOC020 and KOC038 pass only a view index, while KOC050 below
                                // uses both the tab suffix and the view index, like the KZTMZ and
                                // KZKZA forms.
                                case "KOC020":
                                    viewIndex = ((Table_KOC020)this.ActiveMdiChild).ViewIndex;
                                    break;
                                case "KOC050":
                                    if (((Table_KOC050)this.ActiveMdiChild).tabControl1.SelectedIndex > 0)
                                        name[0] = name[0] + "_" + ((Table_KOC050)this.ActiveMdiChild).tabControl1.SelectedIndex;
                                    viewIndex = ((Table_KOC050)this.ActiveMdiChild).ViewIndex;
                                    break;
                                case "KOC038":
                                    viewIndex = ((Table_KOC038)this.ActiveMdiChild).ViewIndex;
                                    break;
                            }

                            // For ID prefixes not listed above, the plain ID and viewIndex -1 are
                            // passed.
                            printShotoku.Preview(name[0], viewIndex);
                        }
                        finally
                        {
                            PrintShotoku.IsActived = false;
                            SetMenuList("MYNUM", "マイナンバー");
                            MenuEnableSet();
                        }
                        break;
                    case "帳票メニューの設定":
                        // This cast throws if the active child is not a FormMDIBase.
                        FormMDIBase activeMdiChild = (FormMDIBase)this.ActiveMdiChild;
                        
                        // These locals are declared at the top of the case and only assigned
                        // inside the try, because a switch block in C# is one scope shared by all
                        // case labels.
                        DataTable dtMainMenu;
                        List<string> sqList;
                        DataRow[] rows;
                        DataRow[] row;
                        DataRow[] row2;
                        bool IsCalculate;
                        FormMDIBase form;

                        // The dialog gets the data manager's DataSet; the edits come back in
                        // FormMenu.dataSet, which is read only after OK.
                        using (FormMenuEdit FormMenu = new FormMenuEdit(_dataManager.T))
                        {
                            // Read-only mode, the message manager and the blue-return flag are set
                            // on the dialog before ShowDialog, so it opens with those settings.
                            FormMenu.IsReadOnly = _dataManager.IsReadOnly;
                            FormMenu.MessageMan = messageManagerKobetu;
                            FormMenu.IsAoiro = IsAoiro;
                            if (FormMenu.ShowDialog() == DialogResult.OK)
                            {
                                // In read-only data, the dialog's OK result changes nothing.
                                if (_dataManager.IsReadOnly) break;

                                try
                                {
                                    // dtMainMenu keeps the old MainMenu table so the visibility
                                    // before and after the edit can be compared below; the edited
                                    // table is copied in to replace it.
                                    DefaultValueSetProc(FormMenu.dataSet.Tables["MainMenu"], _dataManager.T.Tables["MainMenu"]);
                                    dtMainMenu = _dataManager.T.Tables["MainMenu"];
                                    // The old table has to leave the DataSet before the new one is
                                    // added, because a DataSet cannot hold two tables with the
                                    // same name.
                                    _dataManager.T.Tables.Remove("MainMenu");
                                    // Copy is required because a DataTable can belong to only one
                                    // DataSet, and the dialog's table already belongs to
                                    // FormMenu.dataSet.
                                    _dataManager.T.Tables.Add(FormMenu.dataSet.Tables["MainMenu"].Copy());
                                    
                                    // SINKOKU has no re-sort step here and is passed as unchanged
                                    // to the first LoadMenuEx call; it is reloaded only through
                                    // IsCalculate further down.
                                    if (FormMenu.IsKESSANChange) 
                                    {
                                        // Each menu group is re-sorted only when the dialog
                                        // reports a change in it; DENSHI is the only one passed
                                        // the extra argument 2.
                                        MenuUtility.RebuildingMenuSort(_dataManager, mainMenuDataSet, "KESSAN");
                                    }
                                    
                                    if (FormMenu.IsSYUSHIChange) 
                                    {
                                        MenuUtility.RebuildingMenuSort(_dataManager, mainMenuDataSet, "SYUSHI");
                                    }

                                    if (FormMenu.IsKEISANChange) 
                                    {
                                        MenuUtility.RebuildingMenuSort(_dataManager, mainMenuDataSet, "KEISAN");
                                    }

                                    if (FormMenu.IsDENSHIChange) 
                                    {
                                        MenuUtility.RebuildingMenuSort(_dataManager, mainMenuDataSet, "DENSHI", 2);
                                    }

                                    sqList  = new List<string>();

                                    // The old MainMenu table is passed here together with a new,
                                    // empty list.
                                    MenuUtility.GetDeleteFormList(_dataManager, dtMainMenu, sqList);

                                    // Every form hidden by the new settings is closed, and so are
                                    // the dependent forms opened alongside some of them.
                                    foreach (DataRow dr in _dataManager.T.Tables["MainMenu"].Select("VISIBLE = false"))
                                    {
                                        // Child forms are looked up by the same "ID_KUBUN" name
                                        // that the preview code splits, so the ID and KUBUN
                                        // columns have to match how the children were named.
                                        base.ChildFormClose(dr["ID"].ToString() + "_" + dr["KUBUN"].ToString());
                                        
                                        if (dr["ID"].ToString().Equals("KOA111"))
                                        {
                                            base.ChildFormClose("KOA140_KESSAN");
                                        }

                                        if (dr["ID"].ToString().Equals("KOA211"))
                                        {
                                            base.ChildFormClose("KOA250_KESSAN");
                                        }

                                        // Hiding either KOA132 or KOA223 closes the same
                                        // KOA270_KESSAN form.
                                        if (dr["ID"].ToString().Equals("KOA132") || dr["ID"].ToString().Equals("KOA223"))
                                        {
                                            base.ChildFormClose("KOA270_KESSAN");
                                        }

                                        if (dr["ID"].ToString().Equals("KOC210"))
                                        {
                                            base.ChildFormClose("KOC211_KEISAN");
                                        }
                                    }

                                    // When either form of one pair is visible, the forms of the
                                    // other pair are closed, and the reverse in the next block, so
                                    // only one set stays open.
                                    rows = _dataManager.T.Tables["MainMenu"].Select("(ID = 'KOC080' OR ID = 'KOA090') AND VISIBLE = true");

                                    // These two checks are independent; if each pair has a visible
                                    // form, both blocks run and all six listed forms are closed.
                                    if (rows.Length > 0)
                                    {
                                        base.ChildFormClose("KOC111_KEISAN");
                                        base.ChildFormClose("KOC112_KEISAN");
                                        base.ChildFormClose("KOA070_KEISAN");
                                    }

                                    rows = _dataManager.T.Tables["MainMenu"].Select("(ID = 'KOC110' OR ID = 'KOA070') AND VISIBLE = true");

                                    if (rows.Length > 0)
                                    {
                                        base.ChildFormClose("KOC081_KEISAN");
                                        base.ChildFormClose("KOC082_KEISAN");
                                        base.ChildFormClose("KOA090_KEISAN");
                                    }

                                    // rows holds KOB060's visibility in the new table and row
                                    // holds it in the old table; the rows result is also reused
                                    // below for the KOA025 radio buttons.
                                    rows = _dataManager.T.Tables["MainMenu"].Select("ID = 'KOB060' AND VISIBLE = true");
                                    row = dtMainMenu.Select("ID = 'KOB060' AND VISIBLE = true");

                                    // When KOB060 is hidden, item KOA025_T_1_0_1 is set to "2";
                                    // when none of the listed KOA forms is visible, item
                                    // KOA025_T_3_0_1 is set to "1".
                                    if (rows.Length == 0)
                                    {
                                        _dataManager["KOA025_T_1_0_1"].SS = "2";
                                    }

                                    // row2 and row3 compare the same six forms in the new and the
                                    // old table, in the same way as rows and row for KOB060.
                                    row2 = _dataManager.T.Tables["MainMenu"].Select("ID IN ('KOA111', 'KOA121', 'KOA131', 'KOA211', 'KOA221', 'KOA241') AND VISIBLE = true");
                                    DataRow[] row3 = dtMainMenu.Select("ID IN ('KOA111', 'KOA121', 'KOA131', 'KOA211', 'KOA221', 'KOA241') AND VISIBLE = true");

                                    if (row2.Length == 0)
                                    {
                                        _dataManager["KOA025_T_3_0_1"].SS = "1";
                                    }

                                    // IsCalculate is reset on each OK, so the extra SINKOKU reload
                                    // depends only on this edit.
                                    IsCalculate = false;

                                    // This runs only when KOB060 has just become visible, meaning
                                    // hidden before and visible now.
                                    if (rows.Length > 0 && row.Length == 0)
                                    {
                                        // The scan starts as false, so when all six rows are empty
                                        // and zero the flag is set to "0" without asking the user.
                                        bool isIsNot = false;
                                        // Rows 1 to 6 are scanned; the loop stops at the first
                                        // filled text or nonzero amount, so isIsNot is true if any
                                        // row holds data.
                                        for (int i = 1; i < 7; i++)
                                        {
                                            // Each row is checked column by column; for example,
                                            // if row 4 holds only an amount of 5000 in column 3,
                                            // the loop stops at i = 4 with isIsNot true.
                                            isIsNot = !string.IsNullOrEmpty(_dataManager["KOA025_T_1_1_" + Convert.ToString(i)].S);
                                            if (isIsNot) break;

                                            isIsNot = !string.IsNullOrEmpty(_dataManager["KOA025_T_1_2_" + Convert.ToString(i)].S);
                                            if (isIsNot) break;

                                            isIsNot = (_dataManager["KOA025_T_1_3_" + Convert.ToString(i)].C != 0);
                                            if (isIsNot) break;

                                            isIsNot = (_dataManager["KOA025_T_1_4_" + Convert.ToString(i)].C != 0);
                                            if (isIsNot) break;
                                        }

                                        if (isIsNot)
                                        {
                                            // Existing rows are cleared only when the user answers
                                            // yes; on no, both the rows and KOA025_T_1_0_1 stay as
                                            // they were.
                                            if (messageManagerKobetu.MessageShow("SHOTOKU005") == "SHOTOKU005Yes")
                                            {
                                                // Clearing writes an empty string to the text
                                                // columns and "0" to the amount columns, which
                                                // matches the values the scan above treats as empty.
                                                for (int i = 1; i < 7; i++)
                                                {
                                                    _dataManager["KOA025_T_1_1_" + Convert.ToString(i)].SS = "";
                                                    _dataManager["KOA025_T_1_2_" + Convert.ToString(i)].SS = "";
                                                    _dataManager["KOA025_T_1_3_" + Convert.ToString(i)].SS = "0";
                                                    _dataManager["KOA025_T_1_4_" + Convert.ToString(i)].SS = "0";
                                                }

                                                _dataManager["KOA025_T_1_0_1"].SS = "0";
                                            }
                                        }
                                        else
                                        {
                                            // With no data to lose, the flag is set to "0" at
                                            // once, with no dialog.
                                            _dataManager["KOA025_T_1_0_1"].SS = "0";
                                        }

                                        // IsCalculate is set whether or not data was cleared, and
                                        // it causes the extra menu reload after the full
                                        // calculation.
                                        IsCalculate = true;
                                    }

                                    // Same check for the listed KOA forms, but only when none of
                                    // them was visible before; it scans rows 1 to 10, and column 7
                                    // is not checked or cleared.
                                    if (row2.Length > 0 && row3.Length == 0)
                                    {
                                        bool isIsNot = false;
                                        // Rows 1 to 10 are scanned across eight columns; text
                                        // columns count when not empty and amount columns count
                                        // when nonzero.
                                        for (int i = 1; i < 11; i++)
                                        {
                                            isIsNot = !string.IsNullOrEmpty(_dataManager["KOA025_T_3_1_" + Convert.ToString(i)].S);
                                            if (isIsNot) break;

                                            isIsNot = !string.IsNullOrEmpty(_dataManager["KOA025_T_3_2_" + Convert.ToString(i)].S);
                                            if (isIsNot) break;

                                            isIsNot = (_dataManager["KOA025_T_3_3_" + Convert.ToString(i)].C != 0);
                                            if (isIsNot) break;

                                            isIsNot = (_dataManager["KOA025_T_3_4_" + Convert.ToString(i)].C != 0);
                                            if (isIsNot) break;

                                            isIsNot = (_dataManager["KOA025_T_3_5_" + Convert.ToString(i)].C != 0);
                                            if (isIsNot) break;

                                            isIsNot = !string.IsNullOrEmpty(_dataManager["KOA025_T_3_6_" + Convert.ToString(i)].S);
                                            if (isIsNot) break;

                                            isIsNot = !string.IsNullOrEmpty(_dataManager["KOA025_T_3_8_" + Convert.ToString(i)].S);
                                            if (isIsNot) break;

                                            isIsNot = (_dataManager["KOA025_T_3_9_" + Convert.ToString(i)].C != 0);
                                            if (isIsNot) break;
                                        }


                                        if (isIsNot)
                                        {
                                            // The SHOTOKU019 dialog's answer is compared with
                                            // "SHOTOKU005Yes".
                                            if (messageManagerKobetu.MessageShow("SHOTOKU019") == "SHOTOKU005Yes")
                                            {
                                                // Only the columns that were scanned are cleared,
                                                // then the section flag is set to "0".
                                                for (int i = 1; i < 11; i++)
                                                {
                                                    _dataManager["KOA025_T_3_1_" + Convert.ToString(i)].SS = "";
                                                    _dataManager["KOA025_T_3_2_" + Convert.ToString(i)].SS = "";
                                                    _dataManager["KOA025_T_3_3_" + Convert.ToString(i)].SS = "0";
                                                    _dataManager["KOA025_T_3_4_" + Convert.ToString(i)].SS = "0";
                                                    _dataManager["KOA025_T_3_5_" + Convert.ToString(i)].SS = "0";
                                                    _dataManager["KOA025_T_3_6_" + Convert.ToString(i)].SS = "";
                                                    _dataManager["KOA025_T_3_8_" + Convert.ToString(i)].SS = "";
                                                    _dataManager["KOA025_T_3_9_" + Convert.ToString(i)].SS = "0";
                                                }

                                                _dataManager["KOA025_T_3_0_1"].SS = "0";
                                            }
                                        }
                                        else
                                        {
                                            _dataManager["KOA025_T_3_0_1"].SS = "0";
                                        }
                                    }

                                    // SearchChildForm returns null when the form is not open; then
                                    // only the data items above change, and the radio buttons are
                                    // updated when the form is next opened, if at all.
                                    form = base.SearchChildForm("KOA025_SINKOKU");

                                    // When the KOA025 form is open, its radio buttons are updated
                                    // to match the new visibility.
                                    if (form != null)
                                    {
                                        ((Table_KOA025)form).RadioButtonSet(1, 0, (rows.Length > 0));
                                        ((Table_KOA025)form).RadioButtonSet(1, 1, (rows.Length > 0));
                                        ((Table_KOA025)form).RadioButtonSet(3, 0, (row2.Length > 0));
                                    }

                                    // Only the KESSAN, SYUSHI, KEISAN and DENSHI sections the
                                    // dialog reports as changed are cleared and rebuilt; SINKOKU
                                    // keeps its items at this point.
                                    LoadMenuEx(false, FormMenu.IsKESSANChange, FormMenu.IsSYUSHIChange, FormMenu.IsKEISANChange, FormMenu.IsDENSHIChange);
                                    // The enable state is rebuilt after the menu reload, so it
                                    // applies to the items now present.
                                    MenuEnableSet();
                                    // Events are turned off during the full calculation and turned
                                    // back on in finally, so an exception cannot leave them off.
                                    _dataManager.InvokeEvent = false;

                                    try
                                    {
                                        // The full calculation runs on every OK result, even when
                                        // no visibility changed, because the MainMenu table has
                                        // been replaced anyway.
                                        CalculateMain.AllExecute(_dataManager, new EventArgs());
                                    }
                                    finally
                                    {
                                        _dataManager.InvokeEvent = true;
                                    }
                                    
                                    // Changing the menu is an edit to the return, so the data is
                                    // marked as modified.
                                    _dataManager.Modified = true;

                                    if (IsCalculate)
                                    {
                                        // SINKOKU is rebuilt only after the calculation, and only
                                        // when one of the KOA025 sections was switched on by this
                                        // edit.
                                        LoadMenuEx(true, false, false, false, false);
                                    }

                                    // Every open child is redrawn last, after the calculation, so
                                    // the forms show the recalculated values.
                                    base.RedrawMDIChildren();
                                }
                                catch (Exception ex)
                                {
                                    // Any failure while applying the menu is shown as message M79
                                    // with the details; by then the MainMenu table may already
                                    // have been replaced.
                                    LambdaException lbe = new LambdaException("", ex);
                                    // Message M79 gets two arguments, the wrapped exception's
                                    // message and its detail string.
                                    messageManagerLambda.MessageShow("M79", new string[] { lbe.Message, lbe.GetExceptionDetailString() });
                                }
                            }
                        }
                        break;
                    case "設定":
                        // The options form lives only for this call and is disposed after
                        // OptionFormShowProc returns.
                        using (FormOptionSetting formSetting = new FormOptionSetting())
                        {
                            base.OptionFormShowProc(formSetting);
                        }
                        break;

                    case "印字設定":
                        // This takes the ID part of the active child's name and throws if no child
                        // is open.
                        string key = base.ActiveMdiChild.Name.Split('_')[0];
                        // Only the active child is redrawn, and only when ProcessSelect returns
                        // true for its ID and this tool key.
                        if (this.ProcessSelect(key, e.Tool.Key))
                        {
                            //このフォームの再描画
                            ActiveChildRedraw();
                        }
                        break;

                    case "RowDataMonitor":
                        // This debug viewer opens only for a FormMDIBase child; with no child, or
                        // with another type, the click does nothing.
                        if (base.ActiveMdiChild != null && base.ActiveMdiChild is FormMDIBase)
                        {
                            using (RowDebugForm rowDebugForm = new RowDebugForm((FormMDIBase)this.ActiveMdiChild))
                            {
                                rowDebugForm.ShowDialog();
                            }
                        }
                        break;
                    case "ＤＢデータ作成":
                        using (DebugDataCreateForm debugDataCreateForm = new DebugDataCreateForm(_dataManager))
                        {
                            debugDataCreateForm.ShowDialog();
                        }
                        // All children are redrawn after the debug data dialog closes, whatever
                        // the dialog returned, since it may have changed the data.
                        base.RedrawMDIChildren();
                        break;
                    case "減価償却データインポート":
                        messageManagerLambda.MessageShow("M95");
                        break;
                    case "減価償却データ連動":
                        messageManagerLambda.MessageShow("M95");
                        break;
                    case "バージョン情報":
                        using (FormVersionInfo updateCenterForm = new FormVersionInfo())
                        {
                            // The version dialog is given the data manager and the license data
                            // manager before it is shown.
                            updateCenterForm.DM = _dataManager;
                            updateCenterForm.LicenseDataManager = licenseDataManager;
                            updateCenterForm.ShowDialog();
                        }
                        break;
                    case "SystemInfo":
                        // Lines are "name,value"; blank lines separate the blocks shown in the
                        // message box.
                        string infoText = "ShotokuDemo.exe," + FormVersionInfo.ProgramVersion + Environment.NewLine;
                        infoText = infoText + "Lambda2.dll," + FormVersionInfo.LambdaDLLVersion + Environment.NewLine;
                        infoText = infoText + "Print.dll," + FormVersionInfo.PrintDLLVersion + Environment.NewLine;
                        infoText = infoText + "DenshiMaster2.dll," + FormVersionInfo.DenshiMaster2DLLVersion + Environment.NewLine;
                        infoText = infoText + "VelsaLia.dll," + FormVersionInfo.VelsaLiaDLLVersion + Environment.NewLine;
                        // The master file version is read through MasterFileLibrary when the text
                        // is built, not taken from FormVersionInfo like the DLL versions.
                        infoText = infoText + "Master.xml," + MasterFileLibrary.GetMasterFileVersion() + Environment.NewLine;
                        
                        infoText = infoText + Environment.NewLine;

                        infoText = infoText + "Windows," + Environment.OSVersion.VersionString + Environment.NewLine;
                        // Environment.Version reports the common language runtime version, which
                        // is shown under the .NET Framework label.
                        infoText = infoText + ".Net Framework," + Environment.Version.ToString() + Environment.NewLine;

                        infoText = infoText + Environment.NewLine;

                        // One name and one clock-speed line is added for each processor instance
                        // WMI reports.
                        System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_Processor");
                        // Each processor instance from WMI adds two lines, so a machine with two
                        // instances lists two names and two speeds.
                        foreach(System.Management.ManagementObject mo in mc.GetInstances())
                        {
                            infoText = infoText + "Processor Name," + mo["Name"].ToString() + Environment.NewLine;
                            infoText = infoText + "Processor ClockSpeed," + mo["MaxClockSpeed"].ToString() + Environment.NewLine;
                        }

                        infoText = infoText + Environment.NewLine;

                        // Only the primary screen's size is reported, as width × height in pixels.
                        infoText = infoText + "Resolution," + System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width + "×" +
                                                              System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height + Environment.NewLine;

                        // This Graphics object is not disposed.
                        infoText = infoText + "DPI," + System.Drawing.Graphics.FromHwnd(this.Handle).DpiX.ToString();

                        // The clipboard copy replaces line breaks with "&br;", so the text is one
                        // line; the message box shows the original multi-line text.
                        System.Windows.Forms.Clipboard.SetText(infoText.Replace(Environment.NewLine , "&br;"));
                        // The same text goes to both the caption and the heading arguments, and
                        // the message body is the multi-line text from before the clipboard
                        // replacement.
                        MessageManager.SimpleMessageShow("システム情報", "システム情報", infoText, "", MessageIconType.Information);
                        break;
                    case "目次":
                        // Help opens the PDF with argument 0 for the table of contents.
                        ShowHelp.ShowPDFHelp(0);
                        break;
                    case "青色決算書_一般_三頁(KOA213)":
                        // These debug entries open the form with the given ID under the kubun
                        // "DEBUG", using the menu caption as the title.
                        this.MakeMdiChildDebug("KOA213", "DEBUG", e.Tool.Key);
                        break;
                    case "青色決算書_農業_三頁(KOA243)":
                        this.MakeMdiChildDebug("KOA243", "DEBUG", e.Tool.Key);
                        break;
                    case "青色決算書_不動産_三頁(KOA223)":
                        this.MakeMdiChildDebug("KOA223", "DEBUG", e.Tool.Key);
                        break;
                    case "収支内訳書_一般_二頁(KOA112)":
                        this.MakeMdiChildDebug("KOA112", "DEBUG", e.Tool.Key);
                        break;
                    case "収支内訳書_農業_二頁(KOA122)":
                        this.MakeMdiChildDebug("KOA122", "DEBUG", e.Tool.Key);
                        break;
                    case "収支内訳書_不動産_二頁(KOA132)":
                        this.MakeMdiChildDebug("KOA132", "DEBUG", e.Tool.Key);
                        break;
                    case "損益通算のワークシート(KODE01)":
                        this.MakeMdiChildDebug("KODE01", "DEBUG", e.Tool.Key);
                        break;
                    case "繰越損失控除(KODE02)":
                        this.MakeMdiChildDebug("KODE02", "DEBUG", e.Tool.Key);
                        break;
                    case "所得の内訳書(KODE03)":
                        this.MakeMdiChildDebug("KODE03", "DEBUG", e.Tool.Key);
                        break;
                    case "第二表(KODE04)":
                        this.MakeMdiChildDebug("KODE04", "DEBUG", e.Tool.Key);
                        break;
                    case "第三表(KODE05)":
                        this.MakeMdiChildDebug("KODE05", "DEBUG", e.Tool.Key);
                        break;
                    case "事業専従者(KODE06)":
                        this.MakeMdiChildDebug("KODE06", "DEBUG", e.Tool.Key);
                        break;
                    case "修正申告データ作成(KODE08)":
                        this.MakeMdiChildDebug("KODE08", "DEBUG", e.Tool.Key);
                        break;
                    case "E_tax用特殊番号(KODE91)":
                        this.MakeMdiChildDebug("KODE91", "DEBUG", e.Tool.Key);
                        break;
                    case "住民税(KODE09)":
                        this.MakeMdiChildDebug("KODE09", "DEBUG", e.Tool.Key);
                        break;
                    case "所得税申告税額等比較表(KOF030)":
                        this.MakeMdiChildDebug("KOF030", "DEBUG", e.Tool.Key);
                        break;
                    case "国外財産調書(HSZ901)":
                        this.MakeMdiChildDebug("HSZ901", "DEBUG", e.Tool.Key);
                        break;
                    case "国外財産調書合計表(HSZ900)":
                        this.MakeMdiChildDebug("HSZ900", "DEBUG", e.Tool.Key);
                        break;
                    case "財産債務調書(HSZ911)":
                        this.MakeMdiChildDebug("HSZ911", "DEBUG", e.Tool.Key);
                        break;
                    case "財産債務調書合計表(HSZ910)":
                        this.MakeMdiChildDebug("HSZ910", "DEBUG", e.Tool.Key); 
                        break;
                    case "分配時調整控除(KOB975)":
                        this.MakeMdiChildDebug("KOB975", "DEBUG", e.Tool.Key); 
                        break;
                    // Keys not listed here get only the base handler's work.
                    default:
                        break;

                }
            }
            finally
            {
                // The cursor goes back to the default even after an early return from a save check
                // or a break out of the menu settings dialog.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }
        #endregion


    }
}
