/*
 * Builds and runs the blank-paper print dialog for the income tax forms. On load it fills six tab
 * grids with form rows, hides helper columns, and adds a 寄附金明細 checkbox column to the 申告書 grid. It
 * then enables each row's 別表 and 寄附金明細 cells from flags that IsID set while deciding which form
 * IDs to list. IsRange and RangeButtonClick keep a per-ID bool array in RangeItems that limits
 * which records of multi-record forms are printed. MessageShowCautionPrint walks the checked rows
 * and may show caution and personal-number dialogs; OnPrintOut builds one HandDocument per visible
 * tab from the checked columns and prints it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda.MyNumberAPI;
using JalvaTia.DalreVik;
using PrintShinkoku;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 所得税　[白紙印刷]ダイアログクラス
    /// </summary>
    public class PrintHakushiDialog : HandPrintHakushiDialog
    {
        /// <summary>
        /// Set to true by IsID when the matching sub-form ID (KOP003, KOP004, KOP005, KOA213_1 and
        /// so on) is enabled. Those IDs get no row of their own, so these flags are the only record
        /// that they exist. SetHandGridViewSub uses them to enable the 別表 and 寄附金明細 cells, and
        /// OnPrintOut uses the three KOP flags to decide which sub-forms it adds.
        /// </summary>
        private bool IsBesshiShinkokuKOP003 = false;
        private bool IsBesshiShinkokuKOP004 = false;
        private bool IsBesshiShinkokuKOP005 = false;
        private bool IsBesshiGenkaIppan = false;
        private bool IsBesshiGenkaIppanZatu = false;
        private bool IsBesshiGenkaNogyo = false;
        private bool IsBesshiGenkaFudou = false;
        private bool IsBesshiSyunyu = false;
        /// <summary>
        /// Column index of the 寄附金明細 checkbox column appended to handDataGridView2 in the Load
        /// handler. It stays 0 until then, so SetHandGridViewSub, SelectAllSub and OnPrintOut read
        /// the right column only after Load has run.
        /// </summary>
        private int CELL_BESSHI_KIFUKIN;

        /// <summary>
        /// Main form given through MainForm. While it is null, MessageShowCautionPrint skips all
        /// caution handling. SaveInjiSettei hands it to the 申告書 and 計算書 settings panels before they
        /// save.
        /// </summary>
        FormMain _mainForm;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        /// <summary>
        /// Settings panels for the 申告書, 決算書 and 計算書/その他 tabs. They share one page of tabPrint, and
        /// tabPrintList_SelectedTabChanged shows only the one that matches the selected list tab.
        /// </summary>
        private Inji_Kessan inji_Kessan1;
        private Inji_Shinkoku inji_Shinkoku1;
        private Inji_Keisan inji_Keisan1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintHakushiDialog()
        {
            // Designer setup runs first so that the grids, tabs and tooltip targets used below
            // exist before they are touched.
            InitializeComponent();

            //PRINTDATAは、ShotokuPrn35.dllを使用する
            PRINTDATADLL = "ShotokuPrn35.dll";

            //RangeButtonClickイベントハンドラ追加
            this.onRangeButtonClick += new RangeButtonClick(RangeButtonClick);

            //印刷設定タブ選択中のタブを設定
            tabPrintList.SelectedTab = tabPage2.Tab;

            //共通：ツールチップの表示設定
            bool isVisibleTooltip = ConfigManager.GetInstance().Setting.IsTooltipShow;
            // One configuration switch turns the tooltips on or off for the common buttons and the
            // printer list alike, and the same value is applied to the 提出用選択 and 控用選択 buttons
            // below.
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, buttonAllSelect, isVisibleTooltip);
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, buttonHelp, isVisibleTooltip);
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, comboBoxPrinters, isVisibleTooltip);

            //マスター：ツールチップの表示設定
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, buttonTeishutsuSelect, isVisibleTooltip);
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, buttonHikaeSelect, isVisibleTooltip);
        }


        #region Property メインフォーム
        /// <summary>
        /// メインフォームを設定
        /// </summary>
        public FormMain MainForm
        {
            set
            {
                // Write-only. The dialog keeps the reference for the caution checks and passes it
                // to the settings panels when they save.
                _mainForm = value;
            }
        }
        #endregion

        #region Event [印刷]ダイアログロードイベントハンドラ
        /// <summary>
        /// [印刷]ダイアログロードイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintHakushiDialog_Load(object sender, System.EventArgs e)
        {
            // 印刷設定
            inji_Shinkoku1.LoadSettings(DataManager);
            // The 決算書 panel's second argument is true only when X_KKIHON_T_1_23_1 holds 0.
            inji_Kessan1.LoadSettings(DataManager, this.DataManager["X_KKIHON_T_1_23_1"].I == 0);
            inji_Keisan1.LoadSettings(DataManager);

            // 白紙印刷共通オブジェクト設定
            checkBoxExceptColor.Tag = 3;

            // Each grid is filled by SetHandGridView under a category name, and the column indexes
            // used from here on follow its layout. Column 8 is read everywhere as the form ID and
            // column 2 as the shown name. Columns 3, 4 and 5 are print selections, column 7 is the
            // 別表 selection, and column 0 is read as the colour flag.
            tabPage1.Tab.Text = "税理士情報";
            //税理士情報グリッド設定
            SetHandGridView(handDataGridView1, "基本情報");
            //選択列には、列名を設定しない
            handDataGridView1.Columns[3].HeaderText = string.Empty;

            tabPage2.Tab.Text = "申告書";
            //申告書グリッド設定
            SetHandGridView(handDataGridView2, "申告書");

            //「寄附金明細」列追加
            DataGridViewDisableCheckBoxColumn columnBesshi = new DataGridViewDisableCheckBoxColumn();
            columnBesshi.HeaderText = "寄附金明細";
            columnBesshi.Resizable = DataGridViewTriState.False;
            columnBesshi.Width = 90;
            // The index is taken as Count - 1 right after Add, so it points at this new last
            // column. Code that reads the form ID from the end of a row must allow for this extra
            // column in handDataGridView2 (see MessageShowCautionPrint).
            handDataGridView2.Columns.Add(columnBesshi);
            CELL_BESSHI_KIFUKIN = handDataGridView2.Columns.Count - 1;

            // Columns 0, 1 and 4 are hidden in the 申告書 grid. Column 0 is still read in OnPrintOut
            // as the colour flag for each row.
            handDataGridView2.Columns[4].Visible = false;
            handDataGridView2.Columns[1].Visible = false;
            handDataGridView2.Columns[0].Visible = false;

            tabPage3.Tab.Text = "決算書・収支内訳書";
            //決算書・収支内訳書グリッド設定
            SetHandGridView(handDataGridView3, "決算書" );
            // Only the two leading helper columns are hidden here; column 4 stays visible in the
            // 決算書 grid.
            handDataGridView3.Columns[1].Visible = false;
            handDataGridView3.Columns[0].Visible = false;

            tabPage4.Tab.Text = "計算書・明細書";
            //計算書・明細書グリッド設定
            SetHandGridView(handDataGridView4, "計算書");

            //列名変更
            handDataGridView4.Columns[4].HeaderText = "住民税用";

            //幅変更
            Int32 ratio = (int)(Graphics.FromHwnd(Handle).DpiX / 96.0F);
            // The DPI scale is truncated to an integer. At 120 or 144 DPI it is 1 and the width
            // stays 90; at 192 DPI it is 2 and the width becomes 180.
            handDataGridView4.Columns[4].Width = 90 * ratio;

            //枝番列に、帳票IDを表示しない
            handDataGridView4.Columns[1].Visible = false;
            handDataGridView4.Columns[0].Visible = false;

            //帳票IDによって、帳票名の書き換え
            string ControlName = string.Empty;
            // Rows whose form ID is KOB131 or KOB133 get （提出用カラー） appended to their displayed name
            // in column 2. All other names are left as SetHandGridView filled them.
            for (int i = 0; i < handDataGridView4.Rows.Count; i++)
            {
                ControlName = handDataGridView4.Rows[i].Cells[8].Value.ToString();
                if (ControlName == "KOB131" ||
                    ControlName == "KOB133")
                {
                    handDataGridView4.Rows[i].Cells[2].Value = handDataGridView4.Rows[i].Cells[2].Value + "（提出用カラー）";
                }
            }

            //電子申告タブ追加
            tabPage5.Tab.Text = "電子申告";
            //電子申告グリッド設定
            SetHandGridView(handDataGridView5, "電子申告");

            //選択列には、列名を設定しない
            handDataGridView5.Columns[3].HeaderText = string.Empty;

            //枝番列に、帳票IDを表示しない
            handDataGridView5.Columns[1].Visible = false;
            handDataGridView5.Columns[0].Visible = false;

            // The その他帳票 tab is hidden when KKIHON_T_1_21_1 is 準確 or 準確修正. MessageShowCautionPrint
            // and OnPrintOut skip hidden tabs, so its rows are then neither checked nor printed.
            tabPage6.Tab.Visible = !(DataManager["KKIHON_T_1_21_1"].S == "準確") && !(DataManager["KKIHON_T_1_21_1"].S == "準確修正");

            //その他帳票タブ追加
            tabPage6.Tab.Text = "その他帳票";
            //その他帳票グリッド設定
            SetHandGridView(handDataGridView6, "その他帳票");

            //枝番列に、帳票IDを表示しない
            handDataGridView6.Columns[1].Visible = false;
            handDataGridView6.Columns[0].Visible = false;

            // Runs last, after all grids are filled and the 寄附金明細 column exists, because it sets
            // per-row cells in those columns.
            SetHandGridViewSub();
        }

        /// <summary>
        /// 別表列の表示設定
        /// </summary>
        private void SetHandGridViewSub()
        {
            // Column 7 is made visible for the 申告書 grid. For each row, the cell is then enabled
            // only when the sub-form flag set by IsID allows it.
            handDataGridView2.Columns[7].Visible = true;

            // 「申告書」タブの帳票IDがKOP012の場合
            foreach (DataGridViewRow row in handDataGridView2.Rows)
            {
                // Only the KOP012 row takes 別表 and 寄附金明細 selections. Column 7 follows the KOP003
                // flag, and 寄附金明細 is enabled when either KOP004 or KOP005 exists. Every other row
                // has its 寄附金明細 cell disabled and hidden, which matches OnPrintOut's KOP012-only
                // 寄附金明細 test.
                if (row.Cells[8].Value.ToString() == "KOP012")
                {
                    // 「給与支払者等別表」
                    ((DataGridViewDisableCheckBoxCell)row.Cells[7]).EnabledCell = IsBesshiShinkokuKOP003;
                    ((DataGridViewDisableCheckBoxCell)row.Cells[7]).VisibleCell = true;

                    // 「寄附金明細」
                    ((DataGridViewDisableCheckBoxCell)row.Cells[CELL_BESSHI_KIFUKIN]).EnabledCell = IsBesshiShinkokuKOP004 || IsBesshiShinkokuKOP005;
                    ((DataGridViewDisableCheckBoxCell)row.Cells[CELL_BESSHI_KIFUKIN]).VisibleCell = true;
                }
                else
                {
                    // KOP012以外は、「寄附金明細」を非表示
                    ((DataGridViewDisableCheckBoxCell)row.Cells[CELL_BESSHI_KIFUKIN]).EnabledCell = false;
                    ((DataGridViewDisableCheckBoxCell)row.Cells[CELL_BESSHI_KIFUKIN]).VisibleCell = false;
                }
            }

            // 「決算書」タブの場合
            if (tabPage3.Tab.Visible == true)
            {
                // 「決算書」に限り、別表カラム表示にする
                handDataGridView3.Columns[7].Visible = true;

                // 「決算書」タブの帳票IDごとの設定
                foreach (DataGridViewRow row in handDataGridView3.Rows)
                {
                    // 「決算書」タブの別表
                    String id = row.Cells[8].Value.ToString();
                    // Two form IDs share each 別表 flag; for example, KOA213 and KOA112 both follow
                    // IsBesshiGenkaIppan. OnPrintOut maps the same pairs to the sub-form IDs
                    // KOA213_1 and so on. Rows not listed are not changed here.
                    switch (id)
                    {
                        // 別表一（一般用）
                        case "KOA213":
                        case "KOA112":
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).EnabledCell = IsBesshiGenkaIppan;
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).VisibleCell = true;
                            break;
                        // 別表一（一般用・雑）
                        case "KOA152":
                        case "KOA152_2":
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).EnabledCell = IsBesshiGenkaIppanZatu;
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).VisibleCell = true;
                            break;
                        // 別表一（農業用）
                        case "KOA243":
                        case "KOA122":
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).EnabledCell = IsBesshiGenkaNogyo;
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).VisibleCell = true;
                            break;
                        // 別表一（不動産用）
                        case "KOA223":
                        case "KOA132":
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).EnabledCell = IsBesshiGenkaFudou;
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).VisibleCell = true;
                            break;
                        // 別表二
                        case "KOA222":
                        case "KOA131":
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).EnabledCell = IsBesshiSyunyu;
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).VisibleCell = true;
                            break;
                        default:
                            break;
                    }
                }
            }

            // 「その他帳票」タブ
            handDataGridView6.Columns[7].Visible = true;

            // 「その他帳票」タブの帳票IDが、添付台紙の場合
            handDataGridView6.Columns[7].HeaderText = string.Empty;
            foreach (DataGridViewRow row in handDataGridView6.Rows)
            {
                // 「その他帳票」タブの別表
                String id = row.Cells[8].Value.ToString();
                // For the four 添付台紙 IDs, column 7 becomes the only selection: it is enabled and
                // shown, while the column-3 cell is disabled and hidden. OnPrintOut prints these
                // forms through the column-7 path with flag 1.
                if (id == "KOF010" || id == "KOF020" || id == "KOF031" || id == "KOF032")//添付台紙
                {
                    ((DataGridViewDisableCheckBoxCell)row.Cells[7]).EnabledCell = true;
                    ((DataGridViewDisableCheckBoxCell)row.Cells[7]).VisibleCell = true;

                    ((DataGridViewDisableCheckBoxCell)row.Cells[3]).EnabledCell = false;
                    ((DataGridViewDisableCheckBoxCell)row.Cells[3]).VisibleCell = false;
                }
            }
        }
        #endregion

        #region Event [印刷]ダイアログShownイベントハンドラ
        /// <summary>
        /// [印刷]ダイアログShownイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintHakushiDialog_Shown(object sender, System.EventArgs e)
        {
            // Selects the 申告書 tab again once the dialog is on screen, and puts back the default
            // cursor.
            tabPrintList.SelectedTab = tabPage2.Tab;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion

        #region Method "印刷対象に表示させるかを判定する"
        /// <summary>
        /// "印刷対象に表示させるかを判定する"
        /// </summary>
        /// <param name="ID_"></param>
        /// <param name="form_"></param>
        /// <returns></returns>
        protected override bool IsID(string ID_, string form_)
        {
            // A form not enabled for the current data is never listed. For enabled IDs, the switch
            // hides sub-forms and helper IDs that print through another row, and records sub-form
            // existence in the IsBesshi flags. It decides conditional forms from DataManager
            // values; any other enabled ID is listed.
            if (PrintShotoku.IsEnabled(ID_, DataManager))
            {
                switch (ID_)
                {
                    // These sub-forms have no row of their own. Returning false hides them, while
                    // the flag lets SetHandGridViewSub enable the 別表 or 寄附金明細 cell on the parent
                    // row.
                    case "KOP003":
                        IsBesshiShinkokuKOP003 = true;
                        return false;
                    case "KOP004":
                        IsBesshiShinkokuKOP004 = true;
                        return false;
                    case "KOP005":
                        IsBesshiShinkokuKOP005 = true;
                        return false;
                    case "KOA213_1":
                        IsBesshiGenkaIppan = true;
                        return false;
                    case "KOA152_1":
                        IsBesshiGenkaIppanZatu = true;
                        return false;
                    case "KOA243_1":
                        IsBesshiGenkaNogyo = true;
                        return false;
                    case "KOA223_1":
                        IsBesshiGenkaFudou = true;
                        return false;
                    case "KOA222_1":
                        IsBesshiSyunyu = true;
                        return false;
                    /*常に一覧に表示させない*/
                    case "KKIHON":
                    // Several of these hidden IDs are printed together with a parent row in
                    // OnPrintOut: KOB240_1 and KOB240_2 with KOB240, HSZ912 with HSZ911, KOA070_1
                    // with KOA070 and KOA090, and KOB200_1 with KOB200.
                    case "KZTMP1_1":
                    case "KZTMP1_2":
                    case "KZTMP1_3":
                    case "KZTMZ1_1":
                    case "KZTMZ1_2":
                    case "KZTMZ1_3":
                    case "KZTMP2_1":
                    case "KZTMP2_2":
                    case "KZTMP2_3":
                    case "KZTMZ2_1":
                    case "KZTMZ2_2":
                    case "KZTMZ2_3":
                    case "KZKSA1_1":
                    case "KZKSA1_2":
                    case "KZKSA1_3":
                    case "KZKZA1_1":
                    case "KZKZA1_2":
                    case "KZKZA1_3":
                    case "KZKSA2_1":
                    case "KZKSA2_2":
                    case "KZKSA2_3":
                    case "KZKZA2_1":
                    case "KZKZA2_2":
                    case "KZKZA2_3":
                    case "KOB560_1":
                    case "DKIHON":
                    case "KOE999":
                    case "KOA070_1":
                    case "KOA070_2":
                    case "HSZ912":
                    case "KOB240_1":
                    case "KOB240_2":
                    case "KOB975_1":
                    case "KOB975_2":
                    case "KOB200_1":
                    case "KOB920_1":
                    case "KOB930_1":
                    case "KOC020_1":
                    case "KOC050_1":
                    case "KOC050_2":
                    case "KOC050_3":
                    case "TEA061":
                        return false;
                    case "KOB132":
                        // KOB132 is listed only while the C value of KOB132_T_2_1_4 is non-zero.
                        // KOB670 below follows the same rule with KOA021_T_2_1_7.
                        if (DataManager["KOB132_T_2_1_4"].C != 0)
                        {
                            return true;
                        }
                        return false;
                    case "TEZ310":
                        // TEZ310 is listed only when KKIHON_T_1_21_1 is 準確 or 準確修正, the same
                        // values that hide the その他帳票 tab.
                        return DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正");
                    case "KOB670":
                        if (DataManager["KOA021_T_2_1_7"].C != 0)
                        {
                            return true;
                        }
                        return false;
                    case "KZDAIN":
                    case "KZTMP1":
                    case "KZTMP2":
                        // The twelve KZ forms are split by two values: KKIHON_T_1_21_1 being 確定/修正
                        // or 準確/準確修正, and KZKIHO_T_1_1_11 being 0 or 1. For example, 確定 with 0
                        // lists KZDAIN, KZTMP1 and KZTMP2, while 準確 with 1 lists KZDAZA, KZKZA1
                        // and KZKZA2. Any other KZKIHO_T_1_1_11 value lists none of them.
                        return (DataManager["KKIHON_T_1_21_1"].S == "確定" || DataManager["KKIHON_T_1_21_1"].S == "修正") && DataManager["KZKIHO_T_1_1_11"].I == 0;
                    case "KZDAIA":
                    case "KZKSA1":
                    case "KZKSA2":
                        return (DataManager["KKIHON_T_1_21_1"].S == "確定" || DataManager["KKIHON_T_1_21_1"].S == "修正") && DataManager["KZKIHO_T_1_1_11"].I == 1;
                    case "KZDAIZ":
                    case "KZTMZ1":
                    case "KZTMZ2":
                        return (DataManager["KKIHON_T_1_21_1"].S == "準確" || DataManager["KKIHON_T_1_21_1"].S == "準確修正") && DataManager["KZKIHO_T_1_1_11"].I == 0;
                    case "KZDAZA":
                    case "KZKZA1":
                    case "KZKZA2":
                        return (DataManager["KKIHON_T_1_21_1"].S == "準確" || DataManager["KKIHON_T_1_21_1"].S == "準確修正") && DataManager["KZKIHO_T_1_1_11"].I == 1;
                    default:
                        // Any enabled ID not named above is listed.
                        return true;
                }
            }
            return false;
        }
        #endregion

        #region Method "範囲検索用リストボックスを印刷対象に表示させるかを判定する"
        /// <summary>
        /// Only the listed multi-record forms get a range selection, and several IDs share one
        /// source table; for example, KZDAIZ and KZDAZA both count the rows of KZDAIZ1. For those
        /// forms, a bool array with one entry per record is stored in RangeItems under the form ID,
        /// so every record prints until the user narrows the choice.
        /// </summary>
        protected override bool IsRange(string ID_)
        {
            const string page = "";
            string tableID = "";

            switch (ID_)
            {
                case "KZDAIZ":
                case "KZDAZA":
                    tableID = "KZDAIZ1";
                    break;
                case "KZTMZ1":
                case "KZKZA1":
                    tableID = "KZTMZ11";
                    break;
                case "KZTMZ2":
                case "KZKZA2":
                    tableID = "KZTMZ21";
                    break;
                case "KOC020":
                    tableID = "KOC0201";
                    break;
                case "KOC050":
                    tableID = "KOC0501";
                    break;
                case "KOC038":
                    tableID = "KOC0381";
                    break;

                default:
                    return false;
            }
            // RecordCount receives the table and an empty page string. Every entry starts true,
            // and a table with no records gives an empty array. The length fixed here is the count
            // RangeButtonClick later relies on when it reads rows by index.
            bool[] sItems = new bool[FendevioShared.RecordCount(DataManager.T.Tables[tableID], page)];
            for (int i = 0; i < sItems.Length; i++) { sItems[i] = true; }
            RangeItems.Add(ID_, sItems);
            return true;
        }
        #endregion

        #region Event "範囲検索用ボタンクリックハンドラ"
        /// <summary>
        /// "範囲検索用ボタンクリックハンドラ"
        /// </summary>
        /// <param name="ID_"></param>
        /// <param name="Title_"></param>
        private void RangeButtonClick(string ID_, string Title_)
        {
            // The array stored by IsRange supplies both the current ticks and the number of labels
            // to build. Rows are read sorted by VIEWIDX, and row i gives the label for entry i, so
            // the table must still have at least as many rows as the array has entries.
            bool[] RangeItem = (bool[])RangeItems[ID_];
            ArrayList StringItem = new ArrayList();
            DataRow[] rows;

            //指定帳票番号だった場合実行
            using (HandPrintRangeDialog dlg = new HandPrintRangeDialog())
            {
                // The label column differs per table: C109 for KZDAIZ1, C38 for KZTMZ11 and
                // KZTMZ21, C10 for KOC0201 and KOC0501, and C4 for KOC0381. An ID outside these
                // cases gets no labels.
                switch (ID_)
                {
                    case "KZDAIZ":
                    case "KZDAZA":
                        rows = DataManager.T.Tables["KZDAIZ1"].Select("", "VIEWIDX");
                        for (int i = 0; i < RangeItem.Length; i++)
                            StringItem.Add((string)rows[i]["C109"]);
                        break;
                    case "KZTMZ1":
                    case "KZKZA1":
                        rows = DataManager.T.Tables["KZTMZ11"].Select("", "VIEWIDX");
                        for (int i = 0; i < RangeItem.Length; i++)
                            StringItem.Add((string)rows[i]["C38"]);
                        break;
                    case "KZTMZ2":
                    case "KZKZA2":
                        rows = DataManager.T.Tables["KZTMZ21"].Select("", "VIEWIDX");
                        for (int i = 0; i < RangeItem.Length; i++)
                            StringItem.Add((string)rows[i]["C38"]);
                        break;
                    case "KOC020":
                        rows = DataManager.T.Tables["KOC0201"].Select("", "VIEWIDX");
                        for (int i = 0; i < RangeItem.Length; i++)
                            StringItem.Add((string)rows[i]["C10"]);
                        break;
                    case "KOC050":
                        rows = DataManager.T.Tables["KOC0501"].Select("", "VIEWIDX");
                        for (int i = 0; i < RangeItem.Length; i++)
                            StringItem.Add((string)rows[i]["C10"]);
                        break;
                    case "KOC038":
                        rows = DataManager.T.Tables["KOC0381"].Select("", "VIEWIDX");
                        for (int i = 0; i < RangeItem.Length; i++)
                            StringItem.Add((string)rows[i]["C4"]);
                        break;
                }

                dlg.Title = Title_;
                dlg.Letter = "印刷するデータを選択してください。";
                dlg.RangeItems = RangeItem;
                dlg.StringItems = StringItem;
                /*横スクロールバーを表示させる*/
                dlg.listBoxNames.HorizontalScrollbar = true;

                // Only an OK result replaces the stored array. Cancelling leaves the earlier
                // selection in RangeItems for OnPrintOut to use.
                if (dlg.ShowDialog() == DialogResult.OK)
                    RangeItems[ID_] = dlg.RangeItems;
            }
        }
        #endregion

        #region Method "提出納品時の印刷対象帳票注意メッセージ"
        /// <summary>
        /// Returns true at once when either form reference is null, or when the main form's
        /// pre-print caution returns false. Otherwise it walks every visible tab's grid. The first
        /// row with a qualifying tick, and with at least one selected record if it has a range
        /// array, can end the check through the caution dialogs. If no row ends it, a cloud setting
        /// of 1 can still return false through the error dialogs.
        /// </summary>
        protected override bool MessageShowCautionPrint()
        {
            //メインフォームが存在する場合かつ注意メッセージを表示し続けた場合のみ以下を実施
            if(formMainBase == null || _mainForm == null || !formMainBase.MessageShowCautionPrePrint())
            {
                return true;
            }

            //HashTableの初期化
            DataManager.myHash.Clear();
            DataManager.ListAuthorityErr.Clear();
            DataManager.ListNotExistMynumber.Clear();

            //各タブ内のデータグリッドビューから印刷対象を取得
            for (int i = 0; i < this.tabPrintList.Tabs.Count; i++)
            {
                if(tabPrintList.Tabs[i].Visible)
                {
                    // The first control of each tab page is cast to HandDataGridView and walked
                    // row by row.
                    foreach (DataGridViewRow row in ((HandDataGridView)tabPrintList.Tabs[i].TabPage.Controls[0]).Rows)
                    {
                        bool hasChecked = false;
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            // Only visible, enabled, checked DataGridViewDisableCheckBoxCells
                            // count. A tick in column 3 or 4 always marks the row, while a tick in
                            // column 7 marks it only when the form ID is in the main form's
                            // cautionIDList. Ticks in other columns, such as column 5, never mark
                            // a row here.
                            if (cell.GetType() != typeof(DataGridViewDisableCheckBoxCell)) { continue; }
                            if (((DataGridViewDisableCheckBoxCell)cell).VisibleCell &&
                                ((DataGridViewDisableCheckBoxCell)cell).EnabledCell &&
                                cell.Value != null && (bool)cell.Value)
                            {
                                switch(cell.ColumnIndex)
                                {
                                    case 3:
                                    case 4:
                                        hasChecked = true;
                                        break;
                                    case 7:
                                        //別表のチェックボタンの場合
                                        if (row.DataGridView.Name == "handDataGridView2")
                                        {
                                            // In handDataGridView2 the 寄附金明細 column was appended
                                            // last, so the form ID is read from the second-to-last
                                            // cell there and from the last cell in the other
                                            // grids. pID below uses the same positions.
                                            hasChecked = _mainForm.cautionIDList.Contains(row.Cells[row.Cells.Count - 2].Value.ToString());
                                        }
                                        else
                                        {
                                            hasChecked = _mainForm.cautionIDList.Contains(row.Cells[row.Cells.Count - 1].Value.ToString());
                                        }
                                        break;
                                }
                                // The first qualifying tick settles the row; the remaining cells
                                // are not examined.
                                if(hasChecked) { break; }
                            }
                        }
                        if (hasChecked)
                        {
                            string pID = row.DataGridView.Name == "handDataGridView2" ? row.Cells[row.Cells.Count - 2].Value.ToString() : row.Cells[row.Cells.Count - 1].Value.ToString();

                            if (RangeItems.ContainsKey(pID))
                            {
                                // A row with a range array is skipped when the array has entries
                                // and none of them is ticked; an empty array does not skip it. For
                                // example, [false, false] skips the row, while [false, true] and
                                // [] do not.
                                bool isAllOff = ((bool[])RangeItems[pID]).Length == 0;
                                foreach (bool isItemChecked in (bool[])RangeItems[pID])
                                {
                                    if (isItemChecked)
                                    {
                                        isAllOff = true;
                                    }
                                }
                                if (!isAllOff) { continue; }
                            }

                            // The path depends on whether CipherD returns an empty password. With
                            // an empty password, the main form's caution message is shown for this
                            // row and its answer decides the result; an empty answer moves on to
                            // the next row.
                            if (DataManager.CipherD.GetPassword() == "")
                            {
                                string result = formMainBase.MessageShowCautionPrint(pID, row.Cells[2].Value.ToString(), (bool[])RangeItems[pID], null);
                                if (result == "") { continue; }
                                // With X_Cloud at 0, only M160Yes, M168Yes, M219Yes and M219No
                                // return true, and any other answer returns false. M219Yes first
                                // runs PostSignIn and then ProcessMynumberModifyAndDelete.
                                if (DataManager["X_Cloud"].I == 0)
                                {
                                    if (result == "M219Yes")
                                    {
                                        _mainForm.PostSignIn();
                                        _mainForm.ProcessMynumberModifyAndDelete();
                                    }
                                    return result == "M160Yes" || result == "M168Yes" || result == "M219Yes" || result == "M219No";
                                }

                                // With X_Cloud at 1, the マイナンバー menu is set and enabled, and every
                                // answer except M187Cancel and M221No returns true. Any other
                                // X_Cloud value returns false.
                                if (DataManager["X_Cloud"].I == 1)
                                {
                                    formMainBase.SetMenuList("MYNUM", "マイナンバー");
                                    formMainBase.MenuEnableSet();

                                    return !(result == "M187Cancel" || result == "M221No");
                                }
                                return false;
                            }
                            else
                            {
                                // With a non-empty password, the row ends the check with true only
                                // when its ID is in cautionIDList and both main-form checks pass.
                                // Otherwise the walk continues with the next row.
                                if(_mainForm.cautionIDList.Contains(pID) && _mainForm.MessageShowCautionJyoken(pID, "", false) && _mainForm.GetMynumberMaskIsPrint(pID))
                                {
                                    _mainForm.ProcessMynumberModifyAndDelete();
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            // Reached only when no row returned early. With X_Cloud at 1, a non-empty
            // authority-error list and then a non-empty missing-number list each show
            // DialogMyNumberErr. Any answer other than Yes returns false.
            if (DataManager["X_Cloud"].I == 1)
            {
                //権限エラーがある場合
                if (DataManager.ListAuthorityErr.Count > 0)
                {
                    using (DialogMyNumberErr dlg = new DialogMyNumberErr(DataManager, authorityType.print))
                    {
                        dlg.MessageMan = MessageMan;
                        if (dlg.ShowDialog() != DialogResult.Yes)
                        {
                            return false;
                        }
                    }
                }
                //個人番号が存在しない場合
                if (DataManager.ListNotExistMynumber.Count > 0)
                {
                    using (DialogMyNumberErr dlg = new DialogMyNumberErr(DataManager, authorityType.mynumberPreview))
                    {
                        dlg.MessageMan = MessageMan;
                        if (dlg.ShowDialog() != DialogResult.Yes)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }
        #endregion

        #region Method "全選択"
        /// <summary>
        /// "全選択"
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="cell_"></param>
        /// <param name="value_"></param>
        protected override void SelectAllSub(DataGridViewRow row_, DataGridViewCell cell_, bool value_)
        {
            // Only the 寄附金明細 cell of the KOP012 row in the 申告書 grid is set here. Every other row
            // and cell passed in is left unchanged by this override.
            if (row_.DataGridView.Name == "handDataGridView2" && row_.Cells[8].Value.ToString() == "KOP012" &&
                cell_.ColumnIndex == CELL_BESSHI_KIFUKIN)
            {
                ((DataGridViewDisableCheckBoxCell)cell_).Value = value_;
            }
        }
        #endregion

        #region Method "印刷実行処理"
        /// <summary>
        /// "印刷実行処理"
        /// </summary>
        protected override int OnPrintOut()
        {
            // The result stays -2 when no visible tab had anything to print, becomes 0 after a tab
            // prints without abort, and -1 when a print is aborted. A later tab with nothing to
            // draw keeps the earlier value.
            int result = -2;

            for (int i = 0; i < tabPrintList.Tabs.Count; i++)
            {
                if (tabPrintList.Tabs[i].Visible)
                {
                    // One HandDocument is built per visible tab and disposed at the end of that
                    // pass, so each tab goes out through its own Print call, named after the tab
                    // text plus （白紙印刷）.
                    using (HandDocument pd = new HandDocument())
                    {
                        pd.PrinterSettings.PrinterName = Printer.PrinterName;
                        pd.PrinterSettings = Printer.PrinterSettings;
                        pd.PrintableRect = Printer.PrintableRect;
                        pd.DocumentName = tabPrintList.Tabs[i].Text + "（白紙印刷）";
                        foreach (DataGridViewRow row in ((HandDataGridView)tabPrintList.Tabs[i].TabPage.Controls[0]).Rows)
                        {
                            // Columns 3, 4 and 5 become bits 1, 2 and 4; for example, ticks in
                            // columns 3 and 5 give flags 5. A row with flags 0 adds no main form
                            // but can still add 別表 or 寄附金明細 pages below, which is why the
                            // PrintClass is loaded for every row.
                            int flags = 0;
                            if (IsChecked(row, 3)) flags |= 1;
                            if (IsChecked(row, 4)) flags |= 2;
                            if (IsChecked(row, 5)) flags |= 4;

                            PrintClass pc = PrintShotoku.Load(row.Cells[8].Value.ToString(), DataManager);
                            if (flags != 0)
                            {
                                switch (row.Cells[8].Value.ToString())
                                {
                                    // These forms pass the whole PrintClass: its TargetFlags is
                                    // set once and every DrawClass is added, with no per-page
                                    // colour setting.
                                    case "KZTMP1":
                                    case "KZTMP2":
                                    case "KZKSA1":
                                    case "KZKSA2":
                                    case "KOB560":
                                    case "KOB570":
                                    case "TEA060":
                                        pc.TargetFlags = flags;
                                        pd.DrawClassList.AddRange(pc.DrawClasses);
                                        break;
                                    // KOP021 and KOP022 are drawn from new draw objects built on
                                    // ShotokuPrn35.dll rather than from the loaded PrintClass;
                                    // KOP021 uses its own DrawKOP021 type.
                                    case "KOP021":
                                        DrawKOP021 drawKOP021 = new DrawKOP021(row.Cells[8].Value.ToString(), "ShotokuPrn35.dll", DataManager);//ShotokuPrn35.dll用
                                        drawKOP021.TargetFlags = flags;
                                        drawKOP021.IsColor = IsChecked(row, 0);
                                        pd.DrawClassList.Add(drawKOP021);
                                        break;
                                    case "KOP022":
                                        DrawClass drawKOP022 = new DrawClass(row.Cells[8].Value.ToString(), "ShotokuPrn35.dll", DataManager);//ShotokuPrn35.dll用
                                        drawKOP022.TargetFlags = flags;
                                        drawKOP022.IsColor = IsChecked(row, 0);
                                        pd.DrawClassList.Add(drawKOP022);
                                        break;
                                    case "KOB060_DEBUG":
                                        // KOB060_DEBUG adds every DrawClass with flag 1 when
                                        // column 3 is ticked. From a second Load, it adds them
                                        // again with flag 4 when column 5 is ticked. A tick in
                                        // column 4 alone adds nothing for this form.
                                        if (IsChecked(row, 3))
                                        {
                                            foreach (DrawClass pDC in pc.DrawClasses)
                                            {
                                                pDC.IsColor = IsChecked(row, 0);
                                                pDC.TargetFlags = 1;
                                                pd.DrawClassList.Add(pDC);
                                            }
                                        }

                                        if (IsChecked(row, 5))
                                        {
                                            foreach (DrawClass pDC in PrintShotoku.Load(row.Cells[8].Value.ToString(), DataManager).DrawClasses)
                                            {
                                                pDC.IsColor = IsChecked(row, 0);
                                                pDC.TargetFlags = 4; //控用の設定を適用させる
                                                pd.DrawClassList.Add(pDC);
                                            }
                                        }
                                        break;

                                    // Forms with companion pages add the DrawClasses whose ID is
                                    // the row's ID or a companion ID. For example, KOA070_1 goes
                                    // with KOA070 and KOA090, HSZ912 with HSZ911, KOB240_1/_2 with
                                    // KOB240, and KOB975_1/_2 with KOB975. These companion IDs are
                                    // the ones IsID keeps out of the list.
                                    case "KOA090":
                                    case "KOA070":
                                        foreach (DrawClass pDC in pc.DrawClasses)
                                        {
                                            if (pDC.ID.Equals(row.Cells[8].Value.ToString()) ||
                                                pDC.ID.Equals("KOA070_1"))
                                            {
                                                pDC.IsColor = IsChecked(row, 0);
                                                pDC.TargetFlags = flags;
                                                pd.DrawClassList.Add(pDC);
                                            }
                                        }
                                        break;
                                    case "HSZ911":
                                        foreach (DrawClass pDC in pc.DrawClasses)
                                        {
                                            if (pDC.ID.Equals(row.Cells[8].Value.ToString()) ||
                                                pDC.ID.Equals("HSZ912"))
                                            {
                                                pDC.IsColor = IsChecked(row, 0);
                                                pDC.TargetFlags = flags;
                                                pd.DrawClassList.Add(pDC);
                                            }
                                        }
                                        break;
                                    case "KOB240":
                                        foreach (DrawClass pDC in pc.DrawClasses)
                                        {
                                            if (pDC.ID.Equals(row.Cells[8].Value.ToString()) ||
                                                pDC.ID.Equals("KOB240_1") ||
                                                pDC.ID.Equals("KOB240_2"))
                                            {
                                                pDC.IsColor = IsChecked(row, 0);
                                                pDC.TargetFlags = flags;
                                                pd.DrawClassList.Add(pDC);
                                            }
                                        }
                                        break;
                                    case "KOB975":
                                        foreach (DrawClass pDC in pc.DrawClasses)
                                        {
                                            if (pDC.ID.Equals(row.Cells[8].Value.ToString()) ||
                                                pDC.ID.Equals("KOB975_1") ||
                                                pDC.ID.Equals("KOB975_2"))
                                            {
                                                pDC.IsColor = IsChecked(row, 0);
                                                pDC.TargetFlags = flags;
                                                pd.DrawClassList.Add(pDC);
                                            }
                                        }
                                        break;
                                    // The companion ID is built by appending _1, so a KOB920 row
                                    // also adds KOB920_1.
                                    case "KOB200":
                                    case "KOB920":
                                    case "KOB930":
                                        foreach (DrawClass pDC in pc.DrawClasses)
                                        {
                                            if (pDC.ID.Equals(row.Cells[8].Value.ToString()) ||
                                                pDC.ID.Equals(row.Cells[8].Value.ToString() + "_1"))
                                            {
                                                pDC.IsColor = IsChecked(row, 0);
                                                pDC.TargetFlags = flags;
                                                pd.DrawClassList.Add(pDC);
                                            }
                                        }
                                        break;
                                    case "KZDAIZ":
                                    case "KZTMZ1":
                                    case "KZTMZ2":
                                    case "KZDAZA":
                                    case "KZKZA1":
                                    case "KZKZA2":
                                    case "KOC020":
                                    case "KOC050":
                                    case "KOC038":
                                        // Range forms print only when IsRange stored an array for
                                        // them. SetSelectedItems passes the ticked records to the
                                        // PrintClass before all its DrawClasses are added.
                                        if (RangeItems.ContainsKey(row.Cells[8].Value.ToString()))
                                        {
                                            pc.SetSelectedItems((bool[])RangeItems[row.Cells[8].Value.ToString()]);
                                            pc.TargetFlags = flags;
                                            pd.DrawClassList.AddRange(pc.DrawClasses);
                                        }
                                        break;
                                    // A row whose ID is KOA270_1 adds the DrawClass whose ID is
                                    // KOA270.
                                    case "KOA270_1":
                                        foreach (DrawClass pDC in pc.DrawClasses)
                                        {
                                            if (pDC.ID.Equals("KOA270"))
                                            {
                                                pDC.IsColor = IsChecked(row, 0);
                                                pDC.TargetFlags = flags;
                                                pd.DrawClassList.Add(pDC);
                                            }
                                        }
                                        break;
                                    case "KOA151_2":
                                    case "KOA152_2":
                                        foreach (DrawClass pDC in pc.DrawClasses)
                                        {
                                            // The first six characters name the page to draw, so
                                            // KOA151_2 adds the KOA151 page and KOA152_2 adds
                                            // KOA152.
                                            if (pDC.ID.Equals(row.Cells[8].Value.ToString().Substring(0, 6)))
                                            {
                                                pDC.IsColor = IsChecked(row, 0);
                                                pDC.TargetFlags = flags;
                                                pd.DrawClassList.Add(pDC);
                                            }
                                        }
                                        break;
                                    default:
                                        //帳票毎に呼出
                                        foreach (DrawClass pDC in pc.DrawClasses)
                                        {
                                            // Only the first DrawClass whose ID equals the row's
                                            // form ID is added, then the search stops.
                                            if (pDC.ID.Equals(row.Cells[8].Value.ToString()))
                                            {
                                                pDC.TargetFlags = flags;
                                                pDC.IsColor = IsChecked(row, 0);
                                                pd.DrawClassList.Add(pDC);
                                                break;
                                            }
                                        }
                                        break;
                                }
                            }

                            //別表一・別表二は別枠で印刷する
                            if (IsChecked(row, 7))
                            {
                                // A column-7 tick maps the row to sub-form IDs. KOP012 maps to
                                // KOP003 only when that flag is set, each 別表一/別表二 pair maps to its
                                // _1 ID, and each 添付台紙 ID maps to itself. An unlisted ID gives an
                                // empty list and adds nothing.
                                string strFm = row.Cells[8].Value.ToString();
                                List<String> list = new List<string>();
                                switch (strFm)
                                {
                                    //申告書
                                    case "KOP012":
                                        if (IsBesshiShinkokuKOP003) list.Add("KOP003");
                                        break;
                                    //別表一（一般用）
                                    case "KOA213":
                                    case "KOA112":
                                        list.Add("KOA213_1");
                                        break;
                                    //別表一（一般用・雑）
                                    case "KOA152":
                                    case "KOA152_2":
                                        list.Add("KOA152_1");
                                        break;
                                    //別表一（農業用）
                                    case "KOA243":
                                    case "KOA122":
                                        list.Add("KOA243_1");
                                        break;
                                    //別表一（不動産用）
                                    case "KOA223":
                                    case "KOA132":
                                        list.Add("KOA223_1");
                                        break;
                                    //別表二
                                    case "KOA222":
                                    case "KOA131":
                                        list.Add("KOA222_1");
                                        break;
                                    //添付台紙
                                    case "KOF010":
                                    case "KOF020":
                                    case "KOF031":
                                    case "KOF032":
                                        list.Add(strFm);
                                        break;
                                    default:
                                        break;
                                }

                                foreach (DrawClass DC in pc.DrawClasses)
                                {
                                    foreach (string id in list)
                                    {
                                        if (DC.ID.Equals(id))
                                        {
                                            // Flag 5 is the value that ticks in columns 3 and 5
                                            // together would produce. 添付台紙 uses bit 1 alone, the
                                            // column-3 bit, since its column-3 cell is hidden. The
                                            // other sub-forms use bit 4, the column-5 bit.
                                            if(id == "KOP003")
                                            {
                                                DC.TargetFlags = 5;
                                            }
                                            else if(id == "KOF010" || id == "KOF020" || id == "KOF031" || id == "KOF032")
                                            {
                                                DC.TargetFlags = 1;
                                            }
                                            else
                                            {
                                                DC.TargetFlags = 4;
                                            }

                                            pd.DrawClassList.Add(DC);
                                            break;
                                        }
                                    }
                                }
                            }

                            //寄附金明細
                            if (row.Cells[8].Value.ToString() == "KOP012" && IsChecked(row, CELL_BESSHI_KIFUKIN))
                            {
                                // 寄附金明細 adds the KOP004 and KOP005 pages, each only when IsID
                                // found it enabled, both with flag 4. The inner break stops after
                                // the first match per DrawClass.
                                List<String> list = new List<string>();
                                if (IsBesshiShinkokuKOP004) list.Add("KOP004");
                                if (IsBesshiShinkokuKOP005) list.Add("KOP005");
                                foreach (DrawClass DC in pc.DrawClasses)
                                {
                                    foreach (string id in list)
                                    {
                                        if (DC.ID.Equals(id))
                                        {
                                            DC.TargetFlags = 4;

                                            pd.DrawClassList.Add(DC);
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Print runs only when this tab collected at least one page.
                        if (pd.DrawClassList.Count > 0)
                        {
                            pd.Print();
                            result = pd.IsAbort ? -1 : 0;
                            // This break leaves the tab loop, so no later tab is printed after an
                            // abort.
                            if (result == -1) break; //中断

                            //印刷対象の制御をOFFにするか
                            if (IsCheckOff)
                            {
                                // When IsCheckOff is set, a finished print clears columns 3, 4, 5
                                // and 7 on every row of this tab, plus 寄附金明細 in the 申告書 grid. It
                                // also resets the grid's Tag, which 全選択 copies into the toggle
                                // tags.
                                foreach (DataGridViewRow row in ((HandDataGridView)tabPrintList.Tabs[i].TabPage.Controls[0]).Rows)
                                {
                                    SetChecked(row, 3, false);
                                    SetChecked(row, 4, false);
                                    SetChecked(row, 5, false);
                                    SetChecked(row, 7, false); //別表
                                    if (row.DataGridView.Name == "handDataGridView2")
                                    {
                                        SetChecked(row, CELL_BESSHI_KIFUKIN, false); //寄附金明細
                                    }
                                }
                                ((HandDataGridView)tabPrintList.Tabs[i].TabPage.Controls[0]).Tag = null;
                            }
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region Method"PrintClassの取得"
        /// <summary>
        /// "PrintClassの取得"
        /// </summary>
        /// <param name="ID_"></param>
        /// <returns></returns>
        protected override PrintClass LoadPrintClass(string ID_)
        {
            // Loads the print definition for one form ID through the same PrintShotoku.Load call
            // that OnPrintOut uses.
            return PrintShotoku.Load(ID_, DataManager);
        }
        #endregion

        #region Event [印字設定画面]KeyDownイベントハンドラ
        /// <summary>
        /// [印字設定画面]KeyDownイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 runs the same handler as the help button, passing null event args.
            if (e.KeyCode == Keys.F1)
            {
                buttonHelp_Click_1(sender, null);
            }
        }
        #endregion

        #region Event [印刷設定]一言ヘルプボタン押下イベントハンドラ
        /// <summary>
        /// [印刷設定]一言ヘルプボタン押下イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHelp_Click_1(object sender, System.EventArgs e)
        {
            ShowHelp.ShowPDFHelp(105);
        }
        #endregion

        #region Event [印刷対象帳票タブ]タブ選択中タブ変更イベントハンドラ
        /// <summary>
        /// [印刷対象帳票タブ]タブ選択中タブ変更イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPrintList_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // 印刷設定
            if (e.PreviousSelectedTab != null)
            {
                // The tab being left saves its panel settings before the new tab's panel loads, so
                // edits made on one tab are stored before another LoadSettings call runs.
                this.SaveInjiSettei(e.PreviousSelectedTab);
            }

            // 申告書
            if (tabPrintList.SelectedTab == this.tabPage2.Tab)
            {
                // tabPrint's tab 4 is enabled for the 申告書, 決算書, 計算書・明細書 and その他帳票 tabs. The 申告書
                // panel reloads its settings each time it is shown.
                tabPrint.Tabs[4].Enabled = true;
                inji_Kessan1.Visible = false;
                inji_Keisan1.Visible = false;
                inji_Shinkoku1.LoadSettings(DataManager);
                inji_Shinkoku1.Visible = true;
                inji_Shinkoku1.Dock = DockStyle.Fill;

                // ボタン表示
                SetButtonStatus(true, handDataGridView2);
            }
            // 決算書
            else if (tabPrintList.SelectedTab == this.tabPage3.Tab)
            {
                // The 決算書 panel is not reloaded here; its settings come from the Load handler.
                tabPrint.Tabs[4].Enabled = true;
                inji_Shinkoku1.Visible = false;
                inji_Keisan1.Visible = false;
                inji_Kessan1.Visible = true;
                inji_Kessan1.Dock = DockStyle.Fill;

                // ボタン表示
                SetButtonStatus(true, handDataGridView3);
            }
            // 計算書・明細書またはその他帳票
            else if (tabPrintList.SelectedTab == this.tabPage4.Tab || tabPrintList.SelectedTab == this.tabPage6.Tab)
            {
                // 計算書・明細書 and その他帳票 share one panel, which reloads its settings and gets
                // IsMynumber set each time it is shown.
                tabPrint.Tabs[4].Enabled = true;
                inji_Shinkoku1.Visible = false;
                inji_Kessan1.Visible = false;
                inji_Keisan1.LoadSettings(this.DataManager);
                inji_Keisan1.Visible = true;
                inji_Keisan1.IsMynumber = true;
                inji_Keisan1.Dock = DockStyle.Fill;

                // ボタン表示
                if (tabPrintList.SelectedTab == this.tabPage4.Tab)
                    SetButtonStatus(true, handDataGridView4);
                else
                    SetButtonStatus(true, handDataGridView6);
            }
            // その他
            else
            {
                // 税理士情報 and 電子申告 have no settings panel, so tabPrint's tab 4 is disabled and the
                // selection buttons are hidden.
                tabPrint.Tabs[4].Enabled = false;
                SetButtonStatus(false, null);
            }
        }

        /// <summary>
        /// 印刷設定保存
        /// </summary>
        protected override void SaveInjiSettei()
        {
            // Saves for whichever tab is selected; SavePrintSettings below does the same.
            SaveInjiSettei(tabPrintList.SelectedTab);
        }

        /// <summary>
        /// タブ毎の印刷設定保存
        /// </summary>
        /// <param name="tab_"></param>
        private void SaveInjiSettei(Infragistics.Win.UltraWinTabControl.UltraTab tab_)
        {
            // 申告書
            if (tab_ == this.tabPage2.Tab)
            {
                // The 申告書 and 計算書 panels receive the main form before saving; the 決算書 panel does
                // not. Tabs without a panel save nothing.
                inji_Shinkoku1.MainForm = _mainForm;
                inji_Shinkoku1.SaveSettings(DataManager);
            }
            // 決算書
            else if (tab_ == this.tabPage3.Tab)
            {
                inji_Kessan1.SaveSettings(DataManager);
            }
            // 計算書・明細書
            else if (tab_ == this.tabPage4.Tab || tab_ == this.tabPage6.Tab)
            {
                inji_Keisan1.MainForm = _mainForm;
                inji_Keisan1.SaveSettings(DataManager);
            }
        }

        protected override void SavePrintSettings()
        {
            SaveInjiSettei(this.tabPrintList.SelectedTab);
        }
        #endregion

        #region Method 規定の判定をする
        protected override void BeforeLoadFormSetting()
        {
            // The base setup runs first, and the sizes set here then apply on top of it.
            base.BeforeLoadFormSetting();

            //最小サイズの設定
            Utility.FormMinimumSizeChange(this, new Size(780, 575));

            //サイズの設定
            Utility.FormSizeChange(this, new Size(780, 582));

            //DPIにあわせてチェックボックスの幅を変更
            if (Graphics.FromHwnd(Handle).DpiX != 96.0F)
            {
                float ratio = Graphics.FromHwnd(Handle).DpiX / 96.0F;
                // Width is scaled by the DPI factor and padded by 15. At 120 DPI, a 238-pixel box
                // becomes (int)(238 × 1.25) + 15 = 297 + 15 = 312; at 96 DPI nothing changes.
                int pw = (int)(checkBoxExceptColor.Size.Width * ratio) + 15;

                checkBoxExceptColor.Size = new Size(pw, checkBoxExceptColor.Size.Height);
            }
        }
        #endregion

        #region Method 「提出用選択」「控用選択」ボタン表示設定
        /// <summary>
        /// 「提出用選択」「控用選択」ボタン表示設定
        /// </summary>
        /// <param name="value_"></param>
        /// <param name="handDataGridView_"></param>
        private void SetButtonStatus(bool value_, HandDataGridView handDataGridView_)
        {           
            // Keeps the order of 全選択 and 控用選択 in step with whether the selection buttons are
            // shown. When shown and 提出用選択 sits left of 全選択, the X positions of 全選択 and 控用選択 are
            // swapped. When hidden and it sits right of 全選択, they are swapped back.
            if (value_)
            {
                if (buttonTeishutsuSelect.Location.X < buttonAllSelect.Location.X)
                {
                    //ボタン配置設定
                    int wX = buttonAllSelect.Location.X;
                    buttonAllSelect.Location = new Point(buttonHikaeSelect.Location.X, buttonAllSelect.Location.Y);
                    buttonHikaeSelect.Location = new Point(wX, buttonHikaeSelect.Location.Y);
                }

                //控用選択のボタンは、控用が、1つの帳票でも表示されている場合のみ有効

                buttonHikaeSelect.Enabled = IsExistsHikae(handDataGridView_);             
            }
            else
            {
                if (buttonTeishutsuSelect.Location.X > buttonAllSelect.Location.X)
                {
                    //ボタン配置設定
                    int wX = buttonAllSelect.Location.X;
                    buttonAllSelect.Location = new Point(buttonHikaeSelect.Location.X, buttonAllSelect.Location.Y);
                    buttonHikaeSelect.Location = new Point(wX, buttonHikaeSelect.Location.Y);
                }
            }
            // Both buttons follow value_. A null grid is only passed together with false, so
            // IsExistsHikae is never given null.
            buttonTeishutsuSelect.Visible = value_;
            buttonHikaeSelect.Visible = value_;
        }

        /// <summary>
        /// Returns true as soon as one row's column-5 cell is a visible, enabled
        /// DataGridViewDisableCheckBoxCell; an empty grid gives false.
        /// </summary>
        private bool IsExistsHikae(HandDataGridView handDataGridView_)
        {
            bool result = false;
            foreach (DataGridViewRow row in handDataGridView_.Rows)
            {
                if (row.Cells[5].GetType() == typeof(DataGridViewDisableCheckBoxCell) &&
                    ((DataGridViewDisableCheckBoxCell)row.Cells[5]).VisibleCell &&
                    ((DataGridViewDisableCheckBoxCell)row.Cells[5]).EnabledCell)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 「提出用選択」ボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonTeishutsuSelect_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The Tag of the column-3 cell in row 0 holds the toggle: null means the next
                // click ticks, and "True" means it clears. For example, the first click sets every
                // qualifying cell to true and stores "True"; the second sets them to false and
                // stores null.
                var value = ((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0])[3, 0].Tag == null;
                // A cell changes only when FendevioShared.IsSelect accepts the row's form ID and
                // its column-3 cell is a visible, enabled DataGridViewDisableCheckBoxCell; other
                // rows keep their value.
                foreach (DataGridViewRow row in ((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0]).Rows)
                {
                    //選択可能な場合は、どんな場合も優先する
                    if (FendevioShared.IsSelect(DataManager, row.Cells[8].Value.ToString()) &&
                        row.Cells[3].GetType() == typeof(DataGridViewDisableCheckBoxCell) &&
                        ((DataGridViewDisableCheckBoxCell)row.Cells[3]).VisibleCell &&
                        ((DataGridViewDisableCheckBoxCell)row.Cells[3]).EnabledCell)
                    {
                        ((DataGridViewDisableCheckBoxCell)row.Cells[3]).Value = value;
                    }
                }

                ((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0])[3, 0].Tag = value ? "True" : null;
            }
            catch (Exception ex)
            {
                // Any exception raised during the toggle is shown in a message box instead of
                // leaving the handler.
                MessageBox.Show(ex.Message, "白紙印刷《提出用選択》", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 「控用選択」ボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHikaeSelect_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same toggle as 提出用選択, but on column 5, with its state in the Tag of row 0's
                // column-5 cell. 全選択 copies the grid's own Tag into both toggle tags, so the next
                // click starts from that shared state.
                var value = ((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0])[5, 0].Tag == null;
                foreach (DataGridViewRow row in ((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0]).Rows)
                {
                    //選択可能な場合は、どんな場合も優先する
                    if (FendevioShared.IsSelect(DataManager, row.Cells[8].Value.ToString()) &&
                        row.Cells[5].GetType() == typeof(DataGridViewDisableCheckBoxCell) &&
                        ((DataGridViewDisableCheckBoxCell)row.Cells[5]).VisibleCell &&
                        ((DataGridViewDisableCheckBoxCell)row.Cells[5]).EnabledCell)
                    {
                        ((DataGridViewDisableCheckBoxCell)row.Cells[5]).Value = value;
                    }
                }

                ((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0])[5, 0].Tag = value ? "True" : null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "白紙印刷《控用選択》", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region Event [印刷設定タブ]タブ選択中タブ変更イベントハンドラ
        /// <summary>
        /// [印刷設定タブ]タブ選択中タブ変更イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPrint_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // The selection buttons stay shown only while the print-list settings tab is selected
            // and the list is on 申告書, 決算書, 計算書・明細書 or その他帳票. In every other case both are hidden.
            buttonTeishutsuSelect.Visible = buttonHikaeSelect.Visible = tabPrint.SelectedTab == tabPagePrint.Tab;
            // 印刷対象リスト
            if (tabPrint.SelectedTab == tabPagePrint.Tab)
            {
                buttonTeishutsuSelect.Visible =
                    buttonHikaeSelect.Visible =
                    tabPrintList.SelectedTab == this.tabPage2.Tab ||
                    tabPrintList.SelectedTab == this.tabPage3.Tab ||
                    tabPrintList.SelectedTab == this.tabPage4.Tab ||
                    tabPrintList.SelectedTab == this.tabPage6.Tab;
            }
            else
            {
                buttonTeishutsuSelect.Visible =
                    buttonHikaeSelect.Visible = false;
            }
        }
        #endregion

        #region メソッド"全選択"
        /// <summary>
        /// "全選択"ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAllSelect_Click(object sender, EventArgs e)
        {
            ((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0])[3, 0].Tag = 
                ((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0])[5, 0].Tag =
                ((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0]).Tag;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// 使用中のリソースを解放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "自動生成項目"
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Designer layout: adds the 印字設定 tab holding the three settings panels and the title
        /// label, and sets tooltips and margins on controls from the base dialog. It also wires the
        /// Load, Shown, KeyDown, tab-change and button handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo18 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo21 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo20 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo22 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.inji_Keisan1 = new JalvaTia.Shotoku35.Inji_Keisan();
            this.inji_Kessan1 = new JalvaTia.Shotoku35.Inji_Kessan();
            this.inji_Shinkoku1 = new JalvaTia.Shotoku35.Inji_Shinkoku();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
            this.tabPrintList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            // 
            // tabPrintList
            // 
            this.tabPrintList.Margin = new System.Windows.Forms.Padding(4);
            this.tabPrintList.TabPageMargins.ForceSerialization = true;
            this.tabPrintList.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrintList_SelectedTabChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            // 
            // tabPage2
            // 
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            // 
            // tabPage3
            // 
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            // 
            // tabPage4
            // 
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4);
            // 
            // tabPage5
            // 
            this.tabPage5.Margin = new System.Windows.Forms.Padding(4);
            // 
            // tabPage6
            // 
            this.tabPage6.Margin = new System.Windows.Forms.Padding(4);
            // 
            // checkBoxExceptColor
            // 
            this.checkBoxExceptColor.Location = new System.Drawing.Point(380, 0);
            this.checkBoxExceptColor.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxExceptColor.Size = new System.Drawing.Size(238, 28);
            this.checkBoxExceptColor.Text = "カラー帳票（提出用）は印刷しない";
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabPageControl1);
            this.tabPrint.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "印字設定";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabPrint.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrint_SelectedTabChanged);
            this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Margin = new System.Windows.Forms.Padding(8);
            // 
            // buttonClose
            // 
            this.buttonClose.Margin = new System.Windows.Forms.Padding(8);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Margin = new System.Windows.Forms.Padding(8);
            ultraToolTipInfo18.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo18.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo18);
            this.buttonAllSelect.Click += new System.EventHandler(this.buttonAllSelect_Click);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Margin = new System.Windows.Forms.Padding(4);
            // 
            // buttonHikaeSelect
            // 
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo5.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo5);
            this.buttonHikaeSelect.Click += new System.EventHandler(this.buttonHikaeSelect_Click);
            // 
            // buttonTeishutsuSelect
            // 
            ultraToolTipInfo21.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo21.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo21.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo21);
            this.buttonTeishutsuSelect.Click += new System.EventHandler(this.buttonTeishutsuSelect_Click);
            // 
            // comboBoxPrinters
            // 
            ultraToolTipInfo20.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo20.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo20.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo20);
            // 
            // buttonAdjust
            // 
            ultraToolTipInfo22.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo22.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo22.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo22);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.inji_Keisan1);
            this.ultraTabPageControl1.Controls.Add(this.inji_Kessan1);
            this.ultraTabPageControl1.Controls.Add(this.inji_Shinkoku1);
            this.ultraTabPageControl1.Controls.Add(this.labelTitle);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(622, 491);
            // 
            // inji_Keisan1
            // 
            this.inji_Keisan1.BackColor = System.Drawing.Color.Transparent;
            this.inji_Keisan1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inji_Keisan1.Location = new System.Drawing.Point(2, 60);
            this.inji_Keisan1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Keisan1.Name = "inji_Keisan1";
            this.inji_Keisan1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Keisan1.Size = new System.Drawing.Size(617, 391);
            this.inji_Keisan1.TabIndex = 4;
            // 
            // inji_Kessan1
            // 
            this.inji_Kessan1.BackColor = System.Drawing.Color.Transparent;
            this.inji_Kessan1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.inji_Kessan1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inji_Kessan1.Location = new System.Drawing.Point(2, 80);
            this.inji_Kessan1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Kessan1.Name = "inji_Kessan1";
            this.inji_Kessan1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Kessan1.Size = new System.Drawing.Size(618, 409);
            this.inji_Kessan1.TabIndex = 3;
            // 
            // inji_Shinkoku1
            // 
            this.inji_Shinkoku1.AutoScroll = true;
            this.inji_Shinkoku1.BackColor = System.Drawing.Color.Transparent;
            this.inji_Shinkoku1.Dock = System.Windows.Forms.DockStyle.Top;
            this.inji_Shinkoku1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inji_Shinkoku1.Location = new System.Drawing.Point(2, 40);
            this.inji_Shinkoku1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.inji_Shinkoku1.Name = "inji_Shinkoku1";
            this.inji_Shinkoku1.Padding = new System.Windows.Forms.Padding(2);
            this.inji_Shinkoku1.Size = new System.Drawing.Size(618, 440);
            this.inji_Shinkoku1.TabIndex = 2;
            // 
            // labelTitle
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance1;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(2, 0);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(4, 0);
            this.labelTitle.Size = new System.Drawing.Size(618, 40);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "印字する項目を選択します";
            this.labelTitle.UseAppStyling = false;
            // 
            // PrintHakushiDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.MinimumSize = new System.Drawing.Size(780, 575);
            this.Name = "PrintHakushiDialog";
            this.Load += new System.EventHandler(this.PrintHakushiDialog_Load);
            this.Shown += new System.EventHandler(this.PrintHakushiDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintHakushiDialog_KeyDown);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
            this.tabPrintList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
