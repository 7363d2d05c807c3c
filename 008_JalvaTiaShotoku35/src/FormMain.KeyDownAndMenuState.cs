/*
 * Handles keyboard shortcuts on the MDI child forms, recomputes which menu and toolbar items are
 * enabled or visible, opens the edit dialog that matches a form ID, resets stored settings and
 * runs a full recalculation. Every path reads the shared _dataManager, and the print-related
 * checks also read base.ActiveMdiChild. Activating a child calls MenuEnableSet, which asks
 * GetProcessSelectToolEnable about the print-settings and preview items for the active child.
 * Ctrl+F12 builds a dialog type through reflection and then redraws the children.
 * RecalculationProc turns data events off around the full calculation and turns them back on even
 * if it throws.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda.KaikeiImport;
using JalvaTia.SchemaCheck;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// アプリケーション メイン画面を処理する、FormMainクラスです。
	/// </summary>
	public partial class FormMain : FormMainBase
	{
        #region 帳票個別画面の表示
        /// <summary>
        /// 全帳票のキーダウンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mdi_KeyDown(object sender, KeyEventArgs e)
		{
            // The try wraps both the help branch and the reflection branch; any exception from
            // either is caught by the empty catch at the end, so the key press then has no visible
            // effect.
            try
            {
                // Modifier keys are not checked here, so Ctrl+F1 also takes this help branch; only
                // F12 needs Ctrl.
                if (e.KeyCode == Keys.F1 && sender is FormMDIBase)
                {
                    #region ヘルプ
                    // The switch is keyed on the child form's Name, which has the shape "ID_GROUP"
                    // (e.g. "KOA021_SINKOKU"). Each listed name passes a fixed page number to
                    // ShowHelp.ShowPDFHelp as is. Any name not listed falls through, so F1 does
                    // nothing on that form.
                    switch (((Control)sender as FormMDIBase).Name)
                    {
                        case "KKIHON_KIHON":
                            ShowHelp.ShowPDFHelp(195);
                            break;
                        case "KZKIHO_KIHON":
                            ShowHelp.ShowPDFHelp(201);
                            break;
                        case "KZDAIS_KIHON":
                            ShowHelp.ShowPDFHelp(204);
                            break;
                        case "KZDAIA_KIHON":
                            ShowHelp.ShowPDFHelp(204);
                            break;
                        case "KZDAIZ_KIHON":
                            ShowHelp.ShowPDFHelp(204);
                            break;
                        case "KZDAZA_KIHON":
                            ShowHelp.ShowPDFHelp(204);
                            break;
                        case "KZTMP1_KIHON":
                            ShowHelp.ShowPDFHelp(207);
                            break;
                        case "KZKSA1_KIHON":
                            ShowHelp.ShowPDFHelp(207);
                            break;
                        case "KZTMZ1_KIHON":
                            ShowHelp.ShowPDFHelp(207);
                            break;
                        case "KZKZA1_KIHON":
                            ShowHelp.ShowPDFHelp(207);
                            break;
                        case "KZTMP2_KIHON":
                            ShowHelp.ShowPDFHelp(215);
                            break;
                        case "KZKSA2_KIHON":
                            ShowHelp.ShowPDFHelp(215);
                            break;
                        case "KZTMZ2_KIHON":
                            ShowHelp.ShowPDFHelp(215);
                            break;
                        case "KZKZA2_KIHON":
                            ShowHelp.ShowPDFHelp(215);
                            break;
                        case "KOA021_SINKOKU":
                            ShowHelp.ShowPDFHelp(223);
                            break;
                        case "KOA022_SINKOKU":
                            ShowHelp.ShowPDFHelp(223);
                            break;
                        case "KOA023_SINKOKU":
                            ShowHelp.ShowPDFHelp(223);
                            break;
                        case "KOA024_SINKOKU":
                            ShowHelp.ShowPDFHelp(223);
                            break;
                        case "KOA025_SINKOKU":
                            ShowHelp.ShowPDFHelp(223);
                            break;
                        case "KOA026_SINKOKU":
                            ShowHelp.ShowPDFHelp(250);
                            break;
                        case "KOA027_SINKOKU":
                            ShowHelp.ShowPDFHelp(263);
                            break;
                        case "KOA028_SINKOKU":
                            ShowHelp.ShowPDFHelp(269);
                            break;
                        case "KOA128_SINKOKU":
                            ShowHelp.ShowPDFHelp(273);
                            break;
                        case "KOA080_SINKOKU":
                            ShowHelp.ShowPDFHelp(259);
                            break;
                        case "KOB670_SINKOKU":
                            ShowHelp.ShowPDFHelp(281);
                            break;
                        case "TEZ310_SINKOKU":
                            ShowHelp.ShowPDFHelp(285);
                            break;
                        case "KOA211_KESSAN":
                            ShowHelp.ShowPDFHelp(290);
                            break;
                        case "KOA212_KESSAN":
                            ShowHelp.ShowPDFHelp(293);
                            break;
                        case "KOA213_KESSAN":
                            ShowHelp.ShowPDFHelp(298);
                            break;
                        case "KOA214_KESSAN":
                            ShowHelp.ShowPDFHelp(303);
                            break;
                        case "KOA250_KESSAN":
                            ShowHelp.ShowPDFHelp(306);
                            break;
                        case "KOA241_KESSAN":
                            ShowHelp.ShowPDFHelp(310);
                            break;
                        case "KOA242_KESSAN":
                            ShowHelp.ShowPDFHelp(312);
                            break;
                        case "KOA243_KESSAN":
                            ShowHelp.ShowPDFHelp(316);
                            break;
                        case "KOA244_KESSAN":
                            ShowHelp.ShowPDFHelp(319);
                            break;
                        case "KOA221_KESSAN":
                            ShowHelp.ShowPDFHelp(323);
                            break;
                        case "KOA222_KESSAN":
                            ShowHelp.ShowPDFHelp(325);
                            break;
                        case "KOA223_KESSAN":
                            ShowHelp.ShowPDFHelp(328);
                            break;
                        case "KOA224_KESSAN":
                            ShowHelp.ShowPDFHelp(330);
                            break;
                        case "KOA111_SYUSHI":
                            ShowHelp.ShowPDFHelp(334);
                            break;
                        case "KOA112_SYUSHI":
                            ShowHelp.ShowPDFHelp(338);
                            break;
                        case "KOA140_KESSAN":
                            ShowHelp.ShowPDFHelp(341);
                            break;
                        case "KOA121_SYUSHI":
                            ShowHelp.ShowPDFHelp(345);
                            break;
                        case "KOA122_SYUSHI":
                            ShowHelp.ShowPDFHelp(348);
                            break;
                        case "KOA131_SYUSHI":
                            ShowHelp.ShowPDFHelp(351);
                            break;
                        case "KOA132_SYUSHI":
                            ShowHelp.ShowPDFHelp(355);
                            break;
                        case "KOA270_KESSAN":
                            ShowHelp.ShowPDFHelp(332);
                            break;
                        // KOA151_KESSAN and KOA151_SYUSHI pass the same number as KOA111_SYUSHI
                        // (334). KOA152_KESSAN and KOA152_SYUSHI pass the same number as
                        // KOA112_SYUSHI (338). The shared pages therefore do not depend on the
                        // group suffix.
                        case "KOA151_KESSAN":
                            ShowHelp.ShowPDFHelp(334);
                            break;
                        case "KOA152_KESSAN":
                            ShowHelp.ShowPDFHelp(338);
                            break;
                        case "KOA151_SYUSHI":
                            ShowHelp.ShowPDFHelp(334);
                            break;
                        case "KOA152_SYUSHI":
                            ShowHelp.ShowPDFHelp(338);
                            break;
                        case "KOB060_KEISAN":
                            ShowHelp.ShowPDFHelp(359);
                            break;
                        case "KOB560_KEISAN":
                            ShowHelp.ShowPDFHelp(362);
                            break;
                        case "KOB570_KEISAN":
                            ShowHelp.ShowPDFHelp(365);
                            break;
                        case "KOB010_KEISAN":
                            ShowHelp.ShowPDFHelp(367);
                            break;
                        case "KOB131_KEISAN":
                            ShowHelp.ShowPDFHelp(371);
                            break;
                        case "KOB132_KEISAN":
                            ShowHelp.ShowPDFHelp(383);
                            break;
                        case "KOB240_KEISAN":
                            ShowHelp.ShowPDFHelp(385);
                            break;
                        case "KOB975_KEISAN":
                            ShowHelp.ShowPDFHelp(390);
                            break;
                        case "KOB200_KEISAN":
                            ShowHelp.ShowPDFHelp(393);
                            break;
                        case "KOB920_KEISAN":
                            ShowHelp.ShowPDFHelp(395);
                            break;
                        case "KOB930_KEISAN":
                            ShowHelp.ShowPDFHelp(398);
                            break;
                        case "KOB071_KEISAN":
                            ShowHelp.ShowPDFHelp(400);
                            break;
                        case "KOB072_KEISAN":
                            ShowHelp.ShowPDFHelp(402);
                            break;
                        case "KOB073_KEISAN":
                            ShowHelp.ShowPDFHelp(404);
                            break;
                        case "KOB100_KEISAN":
                            ShowHelp.ShowPDFHelp(406);
                            break;
                        case "KOB979_KEISAN":
                            ShowHelp.ShowPDFHelp(408);
                            break;
                        case "KOB978_KEISAN":
                            ShowHelp.ShowPDFHelp(411);
                            break;
                        case "KOC081_KEISAN":
                            ShowHelp.ShowPDFHelp(414);
                            break;
                        case "KOC082_KEISAN":
                            ShowHelp.ShowPDFHelp(416);
                            break;
                        case "KOC111_KEISAN":
                            ShowHelp.ShowPDFHelp(422);
                            break;
                        case "KOC112_KEISAN":
                            ShowHelp.ShowPDFHelp(424);
                            break;
                        case "KOA090_KEISAN":
                            ShowHelp.ShowPDFHelp(418);
                            break;
                        case "KOA070_KEISAN":
                            ShowHelp.ShowPDFHelp(427);
                            break;
                        case "KOB550_KEISAN":
                            ShowHelp.ShowPDFHelp(431);
                            break;
                        case "KOA050_KEISAN":
                            ShowHelp.ShowPDFHelp(433);
                            break;
                        case "KOC020_KEISAN":
                            ShowHelp.ShowPDFHelp(435);
                            break;
                        case "KOC050_KEISAN":
                            ShowHelp.ShowPDFHelp(439);
                            break;
                        case "KOC210_KEISAN":
                            ShowHelp.ShowPDFHelp(448);
                            break;
                        case "KOC211_KEISAN":
                            ShowHelp.ShowPDFHelp(450);
                            break;
                        case "KOC240_KEISAN":
                            ShowHelp.ShowPDFHelp(452);
                            break;
                        case "KOC038_KEISAN":
                            ShowHelp.ShowPDFHelp(454);
                            break;
                        case "KOC070_KEISAN":
                            ShowHelp.ShowPDFHelp(456);
                            break;
                        case "KOC130_KEISAN":
                            ShowHelp.ShowPDFHelp(458);
                            break;
                        case "KOC150_KEISAN":
                            ShowHelp.ShowPDFHelp(460);
                            break;
                        case "KOC160_KEISAN":
                            ShowHelp.ShowPDFHelp(462);
                            break;
                        case "KOC999_KEISAN":
                            ShowHelp.ShowPDFHelp(464);
                            break;
                        case "KOZ090_KEISAN":
                            ShowHelp.ShowPDFHelp(466);
                            break;
                        case "KOS031_KEISAN":
                            ShowHelp.ShowPDFHelp(469);
                            break;
                        case "KOS032_KEISAN":
                            ShowHelp.ShowPDFHelp(471);
                            break;
                        case "KOS041_KEISAN":
                            ShowHelp.ShowPDFHelp(473);
                            break;
                        case "KOS042_KEISAN":
                            ShowHelp.ShowPDFHelp(475);
                            break;
                        case "KOS011_KEISAN":
                            ShowHelp.ShowPDFHelp(477);
                            break;
                        case "KOS012_KEISAN":
                            ShowHelp.ShowPDFHelp(481);
                            break;
                        case "KOS021_KEISAN":
                            ShowHelp.ShowPDFHelp(483);
                            break;
                        case "KOS022_KEISAN":
                            ShowHelp.ShowPDFHelp(485);
                            break;
                        case "DKIHON_DENSHI":
                            ShowHelp.ShowPDFHelp(489);
                            break;
                        case "TEA060_DENSHI":
                            ShowHelp.ShowPDFHelp(491);
                            break;
                        case "KOE040_DENSHI":
                            ShowHelp.ShowPDFHelp(494);
                            break;
                        case "KOE050_DENSHI":
                            ShowHelp.ShowPDFHelp(496);
                            break;
                        case "KOE060_DENSHI":
                            ShowHelp.ShowPDFHelp(498);
                            break;
                        case "KOE070_DENSHI":
                            ShowHelp.ShowPDFHelp(500);
                            break;
                        case "KOE080_DENSHI":
                            ShowHelp.ShowPDFHelp(502);
                            break;
                        case "KOE999_DENSHI":
                            ShowHelp.ShowPDFHelp(504);
                            break;
                        case "KOF010_SONOTA":
                            ShowHelp.ShowPDFHelp(511);
                            break;
                        case "KOF020_SONOTA":
                            ShowHelp.ShowPDFHelp(507);
                            break;
                        case "KOF030_SONOTA":
                            ShowHelp.ShowPDFHelp(522);
                            break;
                        case "HSZ900_SONOTA":
                            ShowHelp.ShowPDFHelp(524);
                            break;
                        case "HSZ901_SONOTA":
                            ShowHelp.ShowPDFHelp(526);
                            break;
                        case "HSZ910_SONOTA":
                            ShowHelp.ShowPDFHelp(528);
                            break;
                        case "HSZ911_SONOTA":
                            ShowHelp.ShowPDFHelp(530);
                            break;
                    }
                    #endregion
                }
                else if (e.Control && e.KeyCode == Keys.F12 && sender is FormMDIBase)
                {
                    #region 個別画面の表示
                    // Ctrl+F12 opens a separate dialog. It is reached only for the twelve KESSAN
                    // names listed below; every other form ignores the shortcut.
                    FormMDIBase form = sender as FormMDIBase;
                    switch (((Control)form).Name)
                    {
                        case "KOA211_KESSAN":
                        case "KOA212_KESSAN":
                        case "KOA213_KESSAN":
                        case "KOA214_KESSAN":
                        case "KOA241_KESSAN":
                        case "KOA242_KESSAN":
                        case "KOA243_KESSAN":
                        case "KOA244_KESSAN":
                        case "KOA221_KESSAN":
                        case "KOA222_KESSAN":
                        case "KOA223_KESSAN":
                        case "KOA224_KESSAN":
                            // When TypeFormTMSImport is null the case does nothing and no redraw
                            // happens.
                            if (TypeFormTMSImport != null)
                            {
                                // Creates an instance of the type through reflection, passing four
                                // constructor arguments. These are the data manager, both message
                                // managers, and the part of the form Name before the first
                                // underscore (e.g. "KOA241_KESSAN" gives "KOA241"). If the type
                                // has no matching constructor, the exception is swallowed by the
                                // outer catch.
                                FormBase fb = (FormBase)TypeFormTMSImport.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null,
                                    new object[] { _dataManager, messageManagerLambda, messageManagerKobetu, ((Control)form).Name.Split(new char[] { '_' })[0] });
                                // Calls ShowDialog by reflection with no arguments. Because the
                                // call is modal, the next line runs only after the dialog closes;
                                // the dialog result is not examined.
                                TypeFormTMSImport.InvokeMember("ShowDialog", System.Reflection.BindingFlags.InvokeMethod, null, fb, null);
                                // Redraws the open children after the dialog closes, so that any
                                // values the dialog changed in _dataManager are shown.
                                RedrawMDIChildren();
                            }

                            break;
                    }
                    #endregion
                }
            }
            catch { }
            
        }
        #endregion
        #region メニューの有効状態の調整
        /// <summary>
        /// メニューの有効/無効設定を行います。
        /// </summary>
        public override void MenuEnableSet()
        {
            // Whether data is loaded drives almost every item below; with no data, every item
            // gated by blnEnabled is disabled.
            bool blnEnabled = _dataManager.IsDataAlive;
            // True when the return type is either of the two ShinkokuKubunCD values listed;
            // GetShinkokuKubun is called once per comparison. It is used only to disable the two
            // 調書 summary-print items.
            bool blnFukugyo = Table_KKIHON.GetShinkokuKubun(_dataManager) == ShinkokuKubunCD.直前終了事業所得
                     || Table_KKIHON.GetShinkokuKubun(_dataManager) == ShinkokuKubunCD.直前終了事業不動産所得;

            // Suspends repainting of the toolbars and the form tree while many items change. The
            // finally block ends both updates even if a step below throws.
            this.Toolbars.BeginUpdate();
            this.TreeTyohyo.BeginUpdate();

            try
            {
                #region 申告の種類ごとのメニュー行制御
                // Runs before the group settings below, so the enable states set afterwards are
                // applied on top of whatever KessanChange has set on the menu rows.
                KessanChange(false);
                // 申告の種類ごとのメニュー行制御終わり
                #endregion

                //帳票系メニュー
                MenuEnableSetSub("基本情報", blnEnabled);
                // Each form-group menu follows only blnEnabled. KessanKey supplies the key of the
                // 決算 group instead of a literal.
                MenuEnableSetSub("申告書", blnEnabled);
                MenuEnableSetSub(KessanKey, blnEnabled);
                MenuEnableSetSub("計算書・明細書", blnEnabled);
                MenuEnableSetSub("電子申告", blnEnabled);
                MenuEnableSetSub("その他帳票", blnEnabled);
                MenuEnableSetSub("マイナンバー", blnEnabled);
                MenuEnableSetSub("KOE000_DENSHI", blnEnabled);

                //印刷系メニュー
                MenuEnableSetSub("申告書印刷", blnEnabled);

                // Visibility and enabled state are set separately. The 青色決算書 print item is shown
                // only when IsAoiro is true, and enabled only when data is loaded and a KESSAN
                // form is selected according to MenuUtility.IsFormSelected.
                MenuVisibleSet("青色決算書印刷", IsAoiro);
                MenuEnableSetSub("青色決算書印刷", blnEnabled && MenuUtility.IsFormSelected(_dataManager, "KESSAN"));
                // A3 printing needs at least one of KOA210, KOA240 or KOA220 selected within the
                // KESSAN group.
                MenuEnableSetSub("A3印刷", blnEnabled && (MenuUtility.IsFormSelected(_dataManager, "KOA210", "KESSAN") || MenuUtility.IsFormSelected(_dataManager, "KOA240", "KESSAN")|| MenuUtility.IsFormSelected(_dataManager, "KOA220", "KESSAN")));

                // This is the complement of the 青色 item above: for a given IsAoiro exactly one of
                // the two settlement-print items is visible.
                MenuVisibleSet("収支内訳書印刷", !IsAoiro);
                MenuEnableSetSub("収支内訳書印刷", blnEnabled && MenuUtility.IsFormSelected(_dataManager, "SYUSHI"));
                MenuEnableSetSub("住宅借入金計算書印刷", blnEnabled && MenuUtility.IsFormSelected(_dataManager, "KOB130", "KEISAN"));
                // Both 調書 summary-print items are disabled whenever blnFukugyo is true, even with
                // data loaded.
                MenuEnableSetSub("国外財産調書合計表印刷", blnEnabled && !blnFukugyo);
                MenuEnableSetSub("財産債務調書合計表印刷", blnEnabled && !blnFukugyo);

                //申告系メニュー
                MenuTextInitialize("青白区分", "青色･白色区分", blnEnabled);
                // Both calls pass blnEnabled along with the menu key and its display text.
                MenuTextInitialize("申告の種類", "申告の種類", blnEnabled);
                // The next-year preparation item is shown and enabled only when the string value
                // of X_JUNBI equals "準備". Both visibility and enabled state use the same
                // condition.
                MenuVisibleSet("翌年度準備", blnEnabled && _dataManager["X_JUNBI"].S == "準備");
                MenuEnableSetSub("翌年度準備", blnEnabled && _dataManager["X_JUNBI"].S == "準備");

                //ツールメニュー
                MenuEnableSetSub("減価償却データ連動", blnEnabled && !_dataManager.IsReadOnly &&
                    (MenuUtility.IsFormSelected(_dataManager, "KESSAN") || MenuUtility.IsFormSelected(_dataManager, "SYUSHI")));
                // The accounting-data import item requires all of the following: data loaded, not
                // read-only, X_KKIHON_T_1_23_1 equal to 0, one of the three KESSAN forms selected,
                // and KKIHON_T_1_21_1 equal to "確定". For example, read-only data or any other
                // 申告の種類 value leaves it disabled.
                MenuEnableSetSub("魔法陣会計からデータ読込", blnEnabled && !_dataManager.IsReadOnly && _dataManager["X_KKIHON_T_1_23_1"].I == 0 &&
                    (MenuUtility.IsFormSelected(_dataManager, "KOA210", "KESSAN") || MenuUtility.IsFormSelected(_dataManager, "KOA240", "KESSAN") || MenuUtility.IsFormSelected(_dataManager, "KOA220", "KESSAN")) &&
                    _dataManager["KKIHON_T_1_21_1"].S == "確定");

                bool enable;
                // ActiveMdiChild is checked for null first, because GetProcessSelectToolEnable
                // reads ActiveMdiChild.Name itself. With no active child, both print items are
                // disabled.
                enable = ((base.ActiveMdiChild != null) && (GetProcessSelectToolEnable("印字設定", base.ActiveMdiChild.Name)));
                this.MenuEnableSetSub("印字設定", enable);
                enable = ((base.ActiveMdiChild != null) && (GetProcessSelectToolEnable("印刷プレビュー", base.ActiveMdiChild.Name)));
                this.MenuEnableSetSub("印刷プレビュー", enable);
            }
            finally
            {
                Toolbars.EndUpdate();
                TreeTyohyo.EndUpdate();
            }

            // The base class's own settings run last, after EndUpdate, so they can override
            // anything set above.
            base.MenuEnableSet();
        }

        /// <summary>
        /// [印字設定] 起動メニューの制御を返します。
        /// </summary>
        /// <param name="processType_">処理の区分</param>
        /// <param name="formName_">画面の区分</param>
        /// <returns>くくりのTRUE・FALSE</returns>
        protected override bool GetProcessSelectToolEnable(string processType_, string formName_)
        {
            // Starts disabled, so an unrecognised processType_ or an unlisted form returns false.
            bool enable = false;

            // The switches below read base.ActiveMdiChild.Name rather than formName_. The
            // parameter is only checked here for null or empty.
            if (string.IsNullOrEmpty(formName_)) { return enable; }

            #region [印字設定] 起動メニューを有効するか
            if (processType_ == "印字設定")
            {
                // [印字設定] 起動メニュー
                switch (base.ActiveMdiChild.Name)
                {
                    // For the basic-information form, print settings are allowed only when 申告の種類
                    // is "準確" or "準確修正"; any other value, including empty, gives false.
                    case "KKIHON_KIHON":
                        //基本情報画面の場合は申告の種類が「準確」または「準確修正」のときのみ[印字設定]メニューを動作させる。
                        enable = _dataManager["KKIHON_T_1_21_1"].S == "準確" || _dataManager["KKIHON_T_1_21_1"].S == "準確修正";//準確申告
                        break;
                    // Every form name in this list enables print settings unconditionally. Names
                    // not listed, such as the KZ* basic forms or the KOB* calculation forms, keep
                    // false.
                    case "KOA021_SINKOKU":
                    case "KOA022_SINKOKU":
                    case "KOA023_SINKOKU":
                    case "KOA080_SINKOKU":
                    case "KOA024_SINKOKU":
                    case "KOA025_SINKOKU":
                    case "KOA026_SINKOKU":
                    case "KOA027_SINKOKU":
                    case "KOA028_SINKOKU":
                    case "KOA128_SINKOKU":
                    case "TEZ310_SINKOKU":
                    case "KOA211_KESSAN":
                    case "KOA212_KESSAN":
                    case "KOA213_KESSAN":
                    case "KOA214_KESSAN":
                    case "KOA250_KESSAN":
                    case "KOA241_KESSAN":
                    case "KOA242_KESSAN":
                    case "KOA243_KESSAN":
                    case "KOA244_KESSAN":
                    case "KOA221_KESSAN":
                    case "KOA222_KESSAN":
                    case "KOA223_KESSAN":
                    case "KOA224_KESSAN":
                    case "KOA151_KESSAN":
                    case "KOA152_KESSAN":
                    case "KOA111_SYUSHI":
                    case "KOA112_SYUSHI":
                    case "KOA140_KESSAN":
                    case "KOA151_SYUSHI":
                    case "KOA152_SYUSHI":
                    case "KOA121_SYUSHI":
                    case "KOA122_SYUSHI":
                    case "KOA131_SYUSHI":
                    case "KOA132_SYUSHI":

                    case "KOC081_KEISAN":
                    case "KOC082_KEISAN":
                    case "KOC111_KEISAN":
                    case "KOC112_KEISAN":
                    case "KOC020_KEISAN":
                    case "KOC050_KEISAN":
                    case "KOC240_KEISAN":
                    case "KOC038_KEISAN":
                    case "KOC070_KEISAN":
                    case "KOC150_KEISAN":
                    case "KOZ090_KEISAN":
                    case "HSZ900_SONOTA":
                    case "HSZ901_SONOTA":
                    case "HSZ910_SONOTA":
                    case "HSZ911_SONOTA":
                        enable = true;
                        break;
                }
            }
            #endregion
            #region [印刷プレビュー] 起動メニューを有効するか
            else if (processType_ == "印刷プレビュー")
            {
                // Preview is the reverse of print settings: it defaults to enabled, and only the
                // names listed below turn it off.
                enable = true;
                switch (base.ActiveMdiChild.Name)
                {
                    // 基本情報画面は [印刷プレビュー] メニューを動作させない
                    case "KZKIHO_KIHON":
                    // Only KZKIHO_KIHON and DKIHON_DENSHI are excluded. KKIHON_KIHON is not in
                    // this list, so preview stays enabled for it.
                    case "DKIHON_DENSHI":
                        enable = false;
                        break;
                }
            }
            #endregion
            // Returns false for an empty form name or a processType_ other than the two handled
            // values.
            return enable;
        }

        #endregion

        #region ダイアログ起動
        /// <summary>
        /// メニューの処理を行います。
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <returns></returns>
        /// <param name="processType_"> INSERT:追加起動 UPDATE:修正起動</param>
        private bool ProcessSelect(string ID_, string processType_)
        {
            // Returns true only when a dialog was shown and closed with DialogResult.OK. An ID
            // that matches no case shows nothing and returns false.
            bool flag = false;

            // ID_ is the bare form ID without the "_GROUP" suffix used in the form names above
            // (e.g. "KOA021", not "KOA021_SINKOKU").
            switch (ID_)
            {
                case "KKIHON":
                    // Each dialog is created in a using block, so it is disposed as soon as
                    // ShowDialog returns and the result has been read.
                    using (Dialog_KIHON forms = new Dialog_KIHON(_dataManager))
                    {
                        flag = (forms.ShowDialog() == DialogResult.OK);
                    }
                    break;

                // 申告書
                case "KOA021":       // 第一表
                case "KOA022":       // 第二表
                case "KOA023":       // 第三表(一)
                case "KOA080":       // 第三表(一)総合長期譲渡所得等用
                case "KOA024":       // 第三表(二)
                case "KOA025":       // 第四表
                case "KOA026":       // 復興特別所得税の申告書
                case "KOA027":       // 第四表（２）
                case "KOA028":       // 第四表（２）次葉
                case "KOA128":       // 分離課税用の（特定増改築等）住宅借入金等特別控除額の計算明細書
                case "TEZ310":       // 雑所得から差し引かれる税金に関する合計表
                    using (Dialog_SINKOKU forms = new Dialog_SINKOKU(_dataManager))
                    {
                        // MainForm is assigned before ShowDialog so the dialog has this form
                        // available while it is open.
                        forms.MainForm = this;
                        flag = (forms.ShowDialog() == DialogResult.OK);
                    }
                    break;
                // 決算書
                case "KOA211":
                case "KOA212":
                case "KOA213":
                case "KOA214":
                case "KOA250":
                case "KOA241":
                case "KOA242":
                case "KOA243":
                case "KOA244":
                case "KOA221":
                case "KOA222":
                case "KOA223":
                case "KOA224":
                case "KOA111":
                case "KOA112":
                case "KOA140":
                case "KOA151":
                case "KOA152":
                case "KOA121":
                case "KOA122":
                case "KOA131":
                case "KOA132":
                    {
                        // The 青色 variant is used only when IsAoiro is true and the ID is not
                        // KOA151 or KOA152. For example, with IsAoiro true, "KOA211" gives true
                        // but "KOA151" gives false, so that dialog opens as 収支内訳書.
                        bool aoi = IsAoiro &&
                            ID_ != "KOA151" &&
                            ID_ != "KOA152";
                        using (Dialog_KESSAN f = new Dialog_KESSAN(_dataManager, aoi))
                        {
                            // The title is set before ShowDialog so the dialog opens with the
                            // wording that matches the variant passed to its constructor.
                            f.Text = aoi ? "青色決算書" : "収支内訳書";               // タイトル名をダイアログにも反映
                            flag = (f.ShowDialog() == DialogResult.OK);
                        }
                    }
                    break;

                //計算書
                case "KOC081":
                case "KOC082":
                case "KOC111":
                case "KOC112":
                case "KOC020":
                case "KOC050":
                case "KOC240":
                case "KOC038":
                case "KOC070":
                case "KOC150":
                case "KOZ090":
                case "HSZ900":
                case "HSZ901":
                case "HSZ910":
                case "HSZ911":
                    // Unlike the other dialogs, this one receives ID_ itself, so one dialog class
                    // serves every calculation-sheet ID in the list above.
                    using (Dialog_KEISAN forms = new Dialog_KEISAN(_dataManager, ID_))
                    {
                        forms.MainForm = this;
                        flag = (forms.ShowDialog() == DialogResult.OK);
                    }
                    break;
            }

            return flag;

        }
        #endregion
        #region 提出書類選択切替

        /// <summary>
        /// クライアント領域内のマウスのポインタでクリックされたときアクティブとなるMDI子ウィンドウが変わるとき発生する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_MdiChildActivate(object sender, EventArgs e)
        {
            // Runs on every change of active child: menus are recomputed first (the print items
            // depend on the new ActiveMdiChild), then TreeActive runs.
            MenuEnableSet();
            TreeActive();
        }

        #endregion
        #region 個別設定ファイル初期化
        /// <summary>
        /// 各種設定ファイルを初期状態戻します。<para />
        /// 戻り値は、設定ファイルの初期化に成功した場合はtrue失敗・取消した場合はfalse。
        /// </summary>
        protected override bool UltraSettingReset()
        {
            // The base reset runs first and its result is returned. The component resets below run
            // whether it succeeded or not, but menus are refreshed only on success.
            bool flg = base.UltraSettingReset();

            // 原価償却データ連動の設定をリセット
            UserControlGenkaImport1.SettingFileReset();

            // The stored layout is reset first, then the tab pages from _schemaClass.ErrorTabPages
            // are applied again to the control instance.
            UCSchemaError.SettingReset();
            ucSchemaError.SetTabPageSetting(_schemaClass.ErrorTabPages.ToArray());

            // 会計ソフト連動の設定をリセット
            UserControlKaikeiImport1.SettingFileReset();

            // A false result from the base reset skips the menu refresh and is passed back to the
            // caller unchanged.
            if (flg) MenuEnableSet();
            return flg;
        }
     
        #endregion
        #region NotDelete
        /// <summary>
        /// 削除させない項目のリストを返します。
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <returns></returns>
        private List<string> NotDeleteListItems(string fieldName_)
        {
            // A new empty list is returned on every call, whatever fieldName_ is.
            List<string> items = new List<string>();
            return items;
        }
        #endregion

        #region 再計算
        /// <summary>
        /// 再計算：開いているデータの全計算をして、再計算の要否（再計算ボタン）を戻し、入力画面を描き直します。
        /// </summary>
        public override void RecalculationProc()
        {
            // Nothing is recalculated when no data is loaded, when the data is read-only, or when
            // no calculate-all handler is attached; in those cases there is also no redraw.
            if (!_dataManager.IsDataAlive || _dataManager.IsReadOnly || _dataManager.calculateAllExecute == null)
            {
                return;
            }
            // AllCalculate is set and InvokeEvent cleared before the handler runs. Only
            // InvokeEvent is restored afterwards, in the finally block, so it is back on even if
            // the calculation throws.
            _dataManager.AllCalculate = true;
            _dataManager.InvokeEvent = false;
            try
            {
                _dataManager.calculateAllExecute(_dataManager, new EventArgs());
            }
            finally
            {
                _dataManager.InvokeEvent = true;
            }
            // ReCalcEnd and the redraw sit after the try/finally, so they run only when the
            // calculation completed without an exception.
            _dataManager.ReCalcEnd();
            RedrawMDIChildren();
        }
        #endregion

    }


}
