/*
 * Manages a three-tab screen for entering personal numbers for the people on a tax return. The
 * basic tab lists the taxpayer, the family members and the rows of one statement sheet; the
 * retirement tab lists up to two relatives; the heir tab lists rows of table TEZ3101. Each tab's
 * MynumberGrid is filled from fields of D, and any stored number is looked up in NUMBER1 by the
 * row's ID. activeGrid follows the selected tab, and navigation, shortcuts and input checks act on
 * it. The protected overrides write IDs back into the return, store numbered rows in NUMBER1 and
 * build the confirmation list tables.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.MyNumberInput;
using JalvaTia.VelsaLia;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;

namespace JalvaTia.Shotoku35
{
    public partial class FormMynumberShotoku : FormMyNumberBase
    {
        /// <summary>
        /// Message manager handed to the CSV import dialog; other messages on this form go through
        /// MessageMan or D.MessageMan.
        /// </summary>
        private MessageManager messageManagerKobetu;
        /// <summary>
        /// Return kind read once in the constructor from KKIHON_T_1_21_1. It decides whether the
        /// heir tab is enabled and whether MakeDataSet adds CFMLST_1. The parameterless constructor
        /// leaves it at the enum's default value.
        /// </summary>
        private ShinkokuKubunCD _shinkokuKubunCD;
        /// <summary>
        /// IDs passed in by the caller. ClearNotEnteredIDFromLambda blanks a row's ID field only
        /// when the row has no number and its Key is in this list. The main constructor replaces
        /// this list with the argument, so a null argument would make those Contains calls throw.
        /// </summary>
        private List<string> newMynumberIDList = new List<string>();

        /// <summary>
        /// Builds the controls only. No data manager, message manager or ID list is supplied, so
        /// the ID list stays empty.
        /// </summary>
        public FormMynumberShotoku()
        {
            InitializeComponent();
        }

        public FormMynumberShotoku(
            DataManager dataManager_,
            MessageManager messageMan_,
            List<string> newMynumberIDList_)
            : base(dataManager_)
        {
            InitializeComponent();

            messageManagerKobetu = messageMan_;

            newMynumberIDList = newMynumberIDList_;

            // The return kind is read here, before any grid is filled, because Load uses it to
            // enable or disable the heir tab.
            _shinkokuKubunCD = LambdaMainProperty.ShinkokuKubun(dataManager_["KKIHON_T_1_21_1"].S);
        }
        private void FormMynumberShotoku_Load(object sender, EventArgs e)
        {
            // activeGrid must point at the basic grid before EnableControl and ProcessCmdKey use
            // it. The basic tab is also the one selected in Shown.
            activeGrid = this.mynumberGrid1;
            // All three grids are given D before the GridInit methods add rows to their Uds
            // collections.
            this.mynumberGrid1.Init(D, true, this);
            this.mynumberGrid3.Init(D, true, this);
            this.mynumberGrid2.Init(D, true, this);

            //MynumberGrid2.vbはInit内で相続人氏名とするのだが変更箇所が多いのでこちらで
            mynumberGrid2.DisplayLayout.Bands[0].Columns["shimei"].Header.Caption = "相続人氏名";

            // In case filling the grids marks D as changed, the flag is saved here and restored
            // afterwards, so a freshly opened screen does not count as modified.
            bool modifieded = D.Modified;
            this.GridInitKihon();
            this.GridInitTaishoku();
            this.GridInitJunkaku();
            D.Modified = modifieded;

            // Sets the navigation buttons for whichever tab is selected at load time.
            this.EnableControl();

            //一覧に反映
            this.checkBoxInput.Checked = false;

            //申告区分が準確のときのみ「準確（相続人）」タブを有効にする
            this.ultraTabControl1.Tabs["準確(相続人)"].Enabled = (_shinkokuKubunCD == ShinkokuKubunCD.準確 || _shinkokuKubunCD == ShinkokuKubunCD.準確修正);
        }

        /// <summary>
        /// Rebuilds the basic grid from scratch. It adds the taxpayer, then up to eleven family
        /// rows (indexes 2 to 12), then the rows of one statement sheet. Each row carries the names
        /// of the fields that hold its ID and its compare name, so later write-back reaches the
        /// right place.
        /// </summary>
        private void GridInitKihon()
        {
            // The labels show the taxpayer's number and name after a colon, with the same layout
            // on all three tabs.
            labelNo.Text = string.Format("：  {0}", D["X_Number"].S);
            labelMei.Text = string.Format("：  {0}", D["X_NOZEISHANM"].S);

            mynumberGrid1.SuspendLayout();
            try
            {
                // Clearing first means a repeated call rebuilds the grid instead of appending to
                // it.
                mynumberGrid1.Uds.Rows.Clear();
                UltraDataRow gridRow;
                // Filter for NUMBER1 by ID. The ID is placed in quotes, so it is compared as text.
                const String MASTER_WHERE = "mynumber_id = '{0}'";

                //複合チェック対応　基本MASTERのB7が入力されていなければ不要行は追加しない
                if (D["X_NOZEISHANM"].S != "")
                {
                    //基本MASTER 納税者本人の行追加
                    gridRow = mynumberGrid1.Uds.Rows.Add();
                    // numberRow stays null in three cases: NUMBER1 is absent, the ID field is
                    // blank, or no record matches. SetGridSub then keeps the raw ID as Key and
                    // leaves Number empty.
                    DataRow numberRow = null;
                    string numberID = D["KKIHON_T_2_13_1"].S;
                    // IsNUMBER1Table is checked before Tables["NUMBER1"] is indexed.
                    if (IsNUMBER1Table && numberID != "")
                    {
                        DataRow[] rows = D.CipherD.T.Tables["NUMBER1"].Select(string.Format(MASTER_WHERE, numberID));
                        if (rows.Length != 0)
                        {
                            // If the same ID appears more than once, only the first matching
                            // record is used.
                            numberRow = rows[0];
                        }
                    }
                    // SetGridSub writes only the Key, Number, DeleteDay and Bikou columns, so
                    // setting it before the name columns does not change the result.
                    this.SetGridSub(gridRow, numberRow, numberID);
                    gridRow["shimei"] = D["X_NOZEISHANM"].S;
                    gridRow["zokugara"] = "本人";
                    gridRow["tablename"] = "基本情報";
                    // mynumFno and compareFno hold field names, not values.
                    // ClearNotEnteredIDFromLambda and ResetNotEnteredIDFromLambda later write
                    // through D[...] using them. The taxpayer uses index 1; family rows use
                    // indexes 2 to 12.
                    gridRow["mynumFno"] = "KKIHON_T_2_13_1";
                    gridRow["compareFno"] = "KKIHON_T_2_12_1";
                }

                //基本MASTER 家族の行追加
                //2～12行目の繰り返し
                for (int i = 2; i <= 12; i++)
                {
                    //存在する
                    if (D[string.Format("KKIHON_T_2_1_{0}", i)].S != "")
                    {
                        // A family row appears only when its name field is filled. For example, i
                        // = 5 reads the name from KKIHON_T_2_1_5, the relation from KKIHON_T_2_2_5
                        // and the ID from KKIHON_T_2_13_5.
                        gridRow = mynumberGrid1.Uds.Rows.Add();
                        DataRow numberRow = null;
                        string numberID = D[string.Format("KKIHON_T_2_13_{0}", i)].S;
                        if (IsNUMBER1Table && numberID != "")
                        {
                            DataRow[] rows = D.CipherD.T.Tables["NUMBER1"].Select(string.Format(MASTER_WHERE, numberID));
                            if (rows.Length != 0)
                            {
                                numberRow = rows[0];
                            }
                        }
                        this.SetGridSub(gridRow, numberRow, numberID);
                        gridRow["shimei"] = D[string.Format("KKIHON_T_2_1_{0}", i)].S;
                        gridRow["zokugara"] = D[string.Format("KKIHON_T_2_2_{0}", i)].S;
                        gridRow["tablename"] = "基本情報";
                        gridRow["mynumFno"] = string.Format("KKIHON_T_2_13_{0}", i);
                        gridRow["compareFno"] = string.Format("KKIHON_T_2_12_{0}", i);
                    }
                }

                //他のMASTERテーブル（申告書、決算書、収支内訳書）の行追加
                int kodeRowsCount = 0;
                // An empty kodeSiyoZeigaku means no tax-amount filter; only the blue and white
                // sheets set one.
                string kodeSiyoZeigaku = "";
                string kodeNameFno = "";
                string kodeZokugaraFno = "";
                string kodeNumberFno = "";
                string kodeTableName = "";
                string compareFno = "";
                // Sheet kind 0, 1 or 2 picks the return, the blue sheet or the white sheet. Any
                // other value leaves kodeRowsCount at 0, so no sheet rows are added.
                int sheetId = D["KODE06_T_11_0_0"].I;
                switch (sheetId)
                {
                    case 0://一般
                        // General returns read KOA025 fields, but the row count still comes from
                        // Table_KODE06.ROWCOUNT.
                        kodeRowsCount = Table_KODE06.ROWCOUNT;
                        kodeNameFno = "KOA025_T_3_1_{0}";
                        kodeZokugaraFno = "KOA025_T_3_6_{0}";
                        kodeNumberFno = "KOA025_T_3_14_{0}";
                        compareFno = "KOA025_T_3_13_{0}";
                        kodeTableName = "申告書（税額計算等）";
                        break;
                    case 1://青色
                        kodeRowsCount = Table_KODE06.ROWCOUNT_AO;
                        kodeSiyoZeigaku = "KODE06_T_1_5_{0}";
                        kodeNameFno = "KODE06_T_1_1_{0}";
                        kodeZokugaraFno = "KODE06_T_1_2_{0}";
                        kodeNumberFno = "KODE06_T_1_102_{0}";
                        compareFno = "KODE06_T_1_100_{0}";
                        kodeTableName = "青色決算書";
                        break;
                    case 2://白色
                        kodeRowsCount = Table_KODE06.ROWCOUNT_SIRO;
                        kodeSiyoZeigaku = "KODE06_T_2_5_{0}";
                        kodeNameFno = "KODE06_T_2_1_{0}";
                        kodeZokugaraFno = "KODE06_T_2_2_{0}";
                        kodeNumberFno = "KODE06_T_2_102_{0}";
                        compareFno = "KODE06_T_2_100_{0}";
                        kodeTableName = "収支内訳書";
                        break;
                }
                //共通
                for (int i = 1; i <= kodeRowsCount; i++)
                {
                    //存在する
                    if (D[string.Format(kodeNameFno, i)].S != "")
                    {
                        //使用税額が0以下の行は追加しない
                        if (kodeSiyoZeigaku != "" && D[string.Format(kodeSiyoZeigaku, i)].C <= 0) continue;
                        // Example: with sheet kind 1 and i = 3, a filled KODE06_T_1_1_3 whose
                        // KODE06_T_1_5_3 amount is 0 or less is skipped by the continue above.
                        // With a positive amount, the row takes its ID from KODE06_T_1_102_3.
                        gridRow = mynumberGrid1.Uds.Rows.Add();
                        DataRow numberRow = null;
                        string numberID = D[string.Format(kodeNumberFno, i)].S;
                        if (IsNUMBER1Table && numberID != "")
                        {
                            DataRow[] rows = D.CipherD.T.Tables["NUMBER1"].Select(string.Format(MASTER_WHERE, numberID));
                            if (rows.Length != 0)
                            {
                                numberRow = rows[0];
                            }
                        }
                        this.SetGridSub(gridRow, numberRow, numberID);
                        gridRow["shimei"] = D[string.Format(kodeNameFno, i)].S;
                        gridRow["zokugara"] = D[string.Format(kodeZokugaraFno, i)].S;
                        gridRow["tablename"] = kodeTableName;
                        gridRow["mynumFno"] = string.Format(kodeNumberFno, i);
                        gridRow["compareFno"] = string.Format(compareFno, i);
                    }
                }

                //決算書は修正させない
                mynumberGrid1.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.BackColor = System.Drawing.Color.LightGray;
                // Name and relation are NoEdit columns set in the designer. The gray background
                // with black text marks them as read-only on screen. The settings are on the
                // band's columns, so they apply to every row.
                mynumberGrid1.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.ForeColor = System.Drawing.Color.Black;
                mynumberGrid1.DisplayLayout.Bands[0].Columns["zokugara"].CellAppearance.BackColor = System.Drawing.Color.LightGray;
                mynumberGrid1.DisplayLayout.Bands[0].Columns["zokugara"].CellAppearance.ForeColor = System.Drawing.Color.Black;
            }
            catch
            {
            }
            // This runs even after an exception, because the empty catch lets control fall
            // through. The grid then shows the rows added before the failure.
            mynumberGrid1.ResumeLayout();
        }

        /// <summary>
        /// Fills the retirement tab from the two relative slots of KOA025 section 4. These rows get
        /// no compareFno, so Clear and Reset write back only their ID field.
        /// </summary>
        private void GridInitTaishoku()
        {
            labelNoTaishoku.Text = string.Format("：  {0}", D["X_Number"].S);
            labelMeiTaishoku.Text = string.Format("：  {0}", D["X_NOZEISHANM"].S);

            mynumberGrid3.SuspendLayout();
            try
            {
                // Clearing first makes this a rebuild, as in GridInitKihon.
                mynumberGrid3.Uds.Rows.Clear();
                UltraDataRow gridRow;
                const String MASTER_WHERE = "mynumber_id = '{0}'";

                //地方別表３ 退職所得のある配偶者・親族の行追加
                //1～2行目の繰り返し
                for (int i = 1; i <= 2; i++)
                {
                    //存在する
                    if (D[string.Format("KOA025_T_4_10_{0}", i)].S != "")
                    {
                        // Slot i is listed only when its name KOA025_T_4_10_i is filled. Its ID is
                        // read from KOA025_T_4_11_i and its relation from KOA025_T_4_12_i.
                        gridRow = mynumberGrid3.Uds.Rows.Add();
                        DataRow numberRow = null;
                        string numberID = D[string.Format("KOA025_T_4_11_{0}", i)].S;
                        if (IsNUMBER1Table && numberID != "")
                        {
                            DataRow[] rows = D.CipherD.T.Tables["NUMBER1"].Select(string.Format(MASTER_WHERE, numberID));
                            if (rows.Length != 0)
                            {
                                numberRow = rows[0];
                            }
                        }
                        this.SetGridSub(gridRow, numberRow, numberID);
                        gridRow["shimei"] = D[string.Format("KOA025_T_4_10_{0}", i)].S;
                        gridRow["zokugara"] = D[string.Format("KOA025_T_4_12_{0}", i)].S;
                        gridRow["tablename"] = "申告書（税額計算_住民税）";
                        gridRow["mynumFno"] = string.Format("KOA025_T_4_11_{0}", i);
                    }
                }

                //退職金の配偶者・親族は修正させない
                mynumberGrid3.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.BackColor = System.Drawing.Color.LightGray;
                mynumberGrid3.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.ForeColor = System.Drawing.Color.Black;
                mynumberGrid3.DisplayLayout.Bands[0].Columns["zokugara"].CellAppearance.BackColor = System.Drawing.Color.LightGray;
                mynumberGrid3.DisplayLayout.Bands[0].Columns["zokugara"].CellAppearance.ForeColor = System.Drawing.Color.Black;
            }
            catch
            {
            }
            // Reached whether or not filling threw.
            mynumberGrid3.ResumeLayout();
        }

        /// <summary>
        /// Fills the heir tab from the rows of data table TEZ3101 rather than from fixed fields.
        /// Name, ID and relation come from columns C6, C7 and C9.
        /// </summary>
        private void GridInitJunkaku()
        {
            labelNoJunkaku.Text = string.Format("：  {0}", D["X_Number"].S);
            labelMeiJunkaku.Text = string.Format("：  {0}", D["X_NOZEISHANM"].S);

            mynumberGrid2.SuspendLayout();
            try
            {
                mynumberGrid2.Uds.Rows.Clear();
                // The empty filter keeps every row; sorting by VIEWIDX keeps the source rows in
                // their stored order.
                DataRow[] rows = D.T.Tables["TEZ3101"].Select("", "VIEWIDX");
                if (rows.Length != 0)
                {
                    UltraDataRow gridRow;
                    const String MASTER_WHERE = "mynumber_id = '{0}'";
                    // If a later TEZ3101 row has a C6 name already in this list, it is skipped, so
                    // only the first row by VIEWIDX gets a grid row. Example: rows with VIEWIDX 1
                    // and 4 that carry the same name give one grid row that points at VIEWIDX 1.
                    List<string> names = new List<string>();//准确申告付表の同一人重複対策（裏面で重複する可能性がある）
                    for (int i = 0; i < rows.Length; i++)
                    {
                        if (rows[i]["C6"].ToString() != "" &&
                            names.IndexOf(rows[i]["C6"].ToString()) == -1)
                        {
                            gridRow = mynumberGrid2.Uds.Rows.Add();
                            DataRow numberRow = null;
                            string numberID = rows[i]["C7"].ToString();
                            if (IsNUMBER1Table && numberID != "")
                            {
                                DataRow[] rows2 = D.CipherD.T.Tables["NUMBER1"].Select(string.Format(MASTER_WHERE, numberID));
                                if (rows2.Length != 0)
                                {
                                    numberRow = rows2[0];
                                }
                            }
                            this.SetGridSub(gridRow, numberRow, numberID);
                            gridRow["shimei"] = rows[i]["C6"].ToString();
                            gridRow["zokugara"] = rows[i]["C9"].ToString();
                            gridRow["tablename"] = "準確定申告書付表";
                            // Here mynumFno holds the column name C7, not a D field name. Clear
                            // uses it as the column in a TEZ3101 filter, and Reset uses it as the
                            // column to write.
                            gridRow["mynumFno"] = "C7";
                            // srcVIEWIDX records the source row, so Reset can find it again after
                            // Clear has blanked C7.
                            gridRow["srcVIEWIDX"] = rows[i]["VIEWIDX"].ToString();
                            names.Add(rows[i]["C6"].ToString());
                        }
                    }
                }

                //準確申告書付表は修正させない
                mynumberGrid2.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.BackColor = System.Drawing.Color.LightGray;
                mynumberGrid2.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.ForeColor = System.Drawing.Color.Black;
                mynumberGrid2.DisplayLayout.Bands[0].Columns["zokugara"].CellAppearance.BackColor = System.Drawing.Color.LightGray;
                mynumberGrid2.DisplayLayout.Bands[0].Columns["zokugara"].CellAppearance.ForeColor = System.Drawing.Color.Black;
            }
            catch
            {
            }
            mynumberGrid2.ResumeLayout();
        }

        /// <summary>
        /// Copies a NUMBER1 record into the grid row's hidden columns. Without a record, Key falls
        /// back to the ID read from the return and Number is empty. An empty Number is what marks a
        /// row as not entered everywhere else in this form.
        /// </summary>
        private void SetGridSub(UltraDataRow gridRow_, DataRow masterRow_, string key_)
        {
            try
            {
                if (masterRow_ == null)
                {
                    gridRow_["Key"] = key_;
                    gridRow_["Number"] = "";
                    gridRow_["DeleteDay"] = null;
                    gridRow_["Bikou"] = "";
                }
                else
                {
                    gridRow_["Key"] = masterRow_["mynumber_id"].ToString();
                    gridRow_["Number"] = masterRow_["mynumber"].ToString();
                    DateTime wk;
                    // A delete date that does not parse under the current culture is stored as
                    // null instead of failing.
                    if (DateTime.TryParse(masterRow_["delete_date"].ToString(), out wk))
                    {
                        gridRow_["DeleteDay"] = wk;
                    }
                    else
                    {
                        gridRow_["DeleteDay"] = null;
                    }
                    gridRow_["Bikou"] = masterRow_["bikou"].ToString();
                }
            }
            catch
            {
            }
        }

        private void FormMynumberShotoku_Shown(object sender, EventArgs e)
        {
            // Focus is set first. Selecting the basic tab then raises SelectedTabChanged if the
            // tab actually changes, and that handler also sets activeGrid to the basic grid.
            this.mynumberGrid1.SetFocus();
            this.ultraTabControl1.Tabs["基本情報等"].Selected = true;
            //0件レコードに対してチェックを呼びチェック用のレコードを作成しておく
            mynumberGrid1.CheckInputData();
        }

        private void FormMynumberShotoku_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.K:
                            this.buttonFirst_Click(
                            sender,
                            new EventArgs());
                            break;
                        case Keys.L:
                            this.buttonPrev_Click(
                            sender,
                            new EventArgs());
                            break;
                        case Keys.M:
                            this.buttonNext_Click(
                            sender,
                            new EventArgs());
                            break;
                        case Keys.R:
                            this.buttonLast_Click(
                            sender,
                            new EventArgs());
                            break;
                        default:
                            break;
                    }
                }

                // F1 is matched whatever the modifiers. Plain F1 gets here only if ProcessCmdKey
                // did not swallow it, which happens when the active grid failed its input check.
                if (e.KeyCode == Keys.F1) this.buttonHelp_Click(sender, new EventArgs());
            }
            catch
            {
            }
        }

        /// <summary>
        /// マイナンバーの値が入力されていない行は修正使用としているので
        /// 前後のチェックは行わない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mynumberGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Row changes can alter which moves are possible, so the navigation buttons are
            // recomputed.
            EnableControl();
        }
        /// <summary>
        /// Runs before the key events and gates reserved shortcuts on the active grid's input
        /// check. Ctrl+I, Alt+C, Alt+P and plain F1 always trigger the check; Alt+S triggers it
        /// only while the save button is enabled. A reserved key whose check does not pass is
        /// swallowed by returning true; every other key gets normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(
            ref Message msg,
            Keys keyData)
        {
            // 最初はCtrlやAltのチェックは行わない
            bool needExcCheck = false;
            // isProcessedKey marks a reserved combination. needExcCheck first means a check is
            // needed, and after the check it holds the check's result.
            bool isProcessedKey = false;

            // 押されているキーマスク
            Keys keybd = keyData & Keys.KeyCode;
            Keys modkey = keyData & Keys.Modifiers;

            try
            {
                switch (modkey)
                {
                    case Keys.Control:
                        switch (keybd)
                        {
                            case Keys.I:
                                needExcCheck = true;
                                isProcessedKey = true;
                                break;
                            default:
                                break;
                        }
                        break;
                    case Keys.None:
                        break;
                    case Keys.Alt:
                        switch (keybd)
                        {
                            case Keys.C:
                            case Keys.P:
                                needExcCheck = true;
                                isProcessedKey = true;
                                break;
                            case Keys.S:
                                // With save disabled, needExcCheck stays false while the key is
                                // still marked reserved, so Alt+S is swallowed without any check.
                                needExcCheck = buttonSave.Enabled;
                                isProcessedKey = true;
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }

                if (modkey == Keys.None && keybd == Keys.F1)
                {
                    needExcCheck = true;
                    isProcessedKey = true;
                }

                // 予約済みのキー構成であった場合
                if (needExcCheck)
                {
                    // 入力チェックを行う。
                    // チェックにOKだったら、元の処理を行う
                    // 結果がエラーだったら、キーに対する処理を行わない
                    needExcCheck = this.activeGrid.CheckInputData();
                }
            }
            catch
            {
            }
            // Trace: Alt+P with a passing check leaves isProcessedKey true and needExcCheck true,
            // so the inner expression is false and the base method handles the key. With a failing
            // check the expression is true and the key is dropped. If CheckInputData throws,
            // needExcCheck keeps its true value and the key goes through.
            if ((isProcessedKey && !needExcCheck) == false)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Updates the top bar for the selected tab, found by its Text, so the case labels must
        /// match the tab captions set in the designer. Each navigation button is enabled only when
        /// a trial run of that move on the tab's grid succeeds. Read-only data or an empty grid
        /// disables all four buttons.
        /// </summary>
        private void EnableControl()
        {
            try
            {
                var tabkey = this.ultraTabControl1.SelectedTab.Text;
                switch (tabkey)
                {
                    case "基本情報等":
                        if (!D.CipherD.IsReadOnly && this.ultraDataSource1.Rows.Count > 0)
                        {
                            int tmp;
                            // TryMoveRow is used only for its true or false result; the row index
                            // it returns in tmp is discarded.
                            this.buttonFirst.Enabled = mynumberGrid1.TryMoveRow(
                                MynumberGrid.MoveType.最初, out tmp);
                            this.buttonPrev.Enabled = mynumberGrid1.TryMoveRow(
                                MynumberGrid.MoveType.前へ, out tmp);
                            this.buttonNext.Enabled = mynumberGrid1.TryMoveRow(
                                MynumberGrid.MoveType.次へ, out tmp);
                            this.buttonLast.Enabled = mynumberGrid1.TryMoveRow(
                                MynumberGrid.MoveType.最後, out tmp);
                        }
                        else
                        {
                            this.buttonFirst.Enabled = false;
                            this.buttonPrev.Enabled = false;
                            this.buttonNext.Enabled = false;
                            this.buttonLast.Enabled = false;
                        }
                        this.buttonCSV.Visible = true;
                        this.checkBoxInput.Visible = true;
                        break;
                    case "退職所得のある配偶者･親族":
                        if (!D.CipherD.IsReadOnly && this.ultraDataSource3.Rows.Count > 0)
                        {
                            int tmp;
                            this.buttonFirst.Enabled = mynumberGrid3.TryMoveRow(
                                MynumberGrid.MoveType.最初, out tmp);
                            this.buttonPrev.Enabled = mynumberGrid3.TryMoveRow(
                                MynumberGrid.MoveType.前へ, out tmp);
                            this.buttonNext.Enabled = mynumberGrid3.TryMoveRow(
                                MynumberGrid.MoveType.次へ, out tmp);
                            this.buttonLast.Enabled = mynumberGrid3.TryMoveRow(
                                MynumberGrid.MoveType.最後, out tmp);
                        }
                        else
                        {
                            this.buttonFirst.Enabled = false;
                            this.buttonPrev.Enabled = false;
                            this.buttonNext.Enabled = false;
                            this.buttonLast.Enabled = false;
                        }
                        // CSV import is hidden on the retirement tab, and buttonCSV_Click also
                        // refuses to open the dialog there.
                        this.buttonCSV.Visible = false;
                        this.checkBoxInput.Visible = true;
                        break;
                    case "準確(相続人)":
                        if (!D.CipherD.IsReadOnly && this.ultraDataSource2.Rows.Count > 0)
                        {
                            int tmp;
                            this.buttonFirst.Enabled = mynumberGrid2.TryMoveRow(
                                MynumberGrid.MoveType.最初, out tmp);
                            this.buttonPrev.Enabled = mynumberGrid2.TryMoveRow(
                                MynumberGrid.MoveType.前へ, out tmp);
                            this.buttonNext.Enabled = mynumberGrid2.TryMoveRow(
                                MynumberGrid.MoveType.次へ, out tmp);
                            this.buttonLast.Enabled = mynumberGrid2.TryMoveRow(
                                MynumberGrid.MoveType.最後, out tmp);
                        }
                        else
                        {
                            this.buttonFirst.Enabled = false;
                            this.buttonPrev.Enabled = false;
                            this.buttonNext.Enabled = false;
                            this.buttonLast.Enabled = false;
                        }
						this.buttonCSV.Visible = true;
						this.checkBoxInput.Visible = true;
                        break;
                }
                this.buttonCSV.Enabled = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the active grid to its first row. The buttons are refreshed even if the move
        /// threw, so they follow the current row.
        /// </summary>
        private void buttonFirst_Click(object sender, EventArgs e)
        {
            try
            {
                activeGrid.MoveRow(MynumberGrid.MoveType.最初);
            }
            catch
            {
            }
            this.EnableControl();
        }

        /// <summary>
        /// Same pattern as buttonFirst_Click, moving one row up.
        /// </summary>
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            try
            {
                activeGrid.MoveRow(MynumberGrid.MoveType.前へ);
            }
            catch
            {
            }
            this.EnableControl();
        }

        /// <summary>
        /// Same pattern as buttonFirst_Click, moving one row down.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            try
            {
                activeGrid.MoveRow(MynumberGrid.MoveType.次へ);
            }
            catch
            {
            }
            this.EnableControl();
        }

        /// <summary>
        /// Same pattern as buttonFirst_Click, moving to the last row.
        /// </summary>
        private void buttonLast_Click(object sender, EventArgs e)
        {
            try
            {
                activeGrid.MoveRow(MynumberGrid.MoveType.最後);
            }
            catch
            {
            }
            this.EnableControl();
        }

        public enum CSVTyohyo { 基本情報等, 準確_相続人 }

        /// <summary>
        /// Opens the CSV dialog modally for this form and passes whether only rows without a number
        /// are shown. Read-only data or the retirement tab stops it before any dialog is created.
        /// </summary>
        private void buttonCSV_Click(object sender, EventArgs e)
        {
            if (dataManager.CipherD.IsReadOnly ||
                this.ultraTabControl1.SelectedTab.Text == "退職所得のある配偶者･親族")
            {
                return;
            }
            // The using block disposes the dialog once ShowDialog returns.
            using (DialogMynumberIO formDialog = new DialogMynumberIO(this, dataManager,this.checkBoxInput.Checked))
            {
                formDialog.MessageManKobetu = this.messageManagerKobetu;
                formDialog.ShowDialog();
            }
        }

        /// <summary>
        /// When checked, shows only the rows whose number is empty; when cleared, shows all rows.
        /// It applies to all three grids at once, then puts the cursor on the first visible row of
        /// each grid.
        /// </summary>
        private void checkBoxInput_CheckedChanged(object sender, EventArgs e)
        {
            //一覧に反映
            if (checkBoxInput.Checked)
            {
                bool errCheck = false;
                // Looks for at least one row without a number. The break leaves only the inner
                // loop, so later grids are still scanned, which does not change the result. If no
                // such row is found, message M137 is shown, but rows are still hidden below.
                foreach (MynumberGrid tmpagd in new MynumberGrid[] { mynumberGrid1, mynumberGrid2, mynumberGrid3 })
                {
                    foreach (UltraGridRow tmpugr in tmpagd.Rows)
                    {
                        if (tmpugr.Cells["Number"].Value.ToString() == "")
                        {
                            errCheck = true;
                            break;
                        }
                    }
                }
                if (!errCheck)
                {
                    D.MessageMan.MessageShow("M137");//該当なし
                }
            }

            foreach (MynumberGrid tmpagd in new MynumberGrid[] { mynumberGrid1, mynumberGrid2, mynumberGrid3 })
            {
                //全チェックボックスの反映
                foreach (UltraGridRow tmpugr in tmpagd.Rows)
                {
                    // Example: while checked, a row with a number is hidden and a row with an
                    // empty number stays visible. While cleared, every row is shown.
                    tmpugr.Hidden = (checkBoxInput.Checked && tmpugr.Cells["Number"].Value.ToString() != "");
                }

                //若い番号から検索して最初にhiddenでない所にフォーカス
                foreach (UltraGridRow tmpugr in tmpagd.Rows)
                {
                    if (tmpugr.Hidden == false)
                    {
                        // On read-only data the row is activated without entering edit mode.
                        if (D.CipherD.IsReadOnly)
                        {
                            tmpugr.Activate();
                            break;
                        }
                        // Keeps the current column: the same column key is activated in the new
                        // row before edit mode starts.
                        if (tmpagd.ActiveCell != null)
                        {
                            tmpugr.Cells[tmpagd.ActiveCell.Column.Key].Activate();
                        }
                        tmpagd.PerformAction(UltraGridAction.EnterEditMode);
                        break;
                    }
                }
            }

            // After all three grids were touched, focus returns to the grid of the current tab.
            this.activeGrid.SetFocus();
            this.EnableControl();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {            
            // Shows message M95 and does nothing else.
            this.MessageMan.MessageShow("M95");            
        }
        /// <summary>
        /// Runs over every grid row. Basic-tab rows that have a number get their displayed name
        /// written to the compare field. Rows without a number whose Key is in newMynumberIDList
        /// get their ID field blanked, and on the basic tab their compare field as well. Rows
        /// without a number whose Key is not in the list are left as they are.
        /// </summary>
        protected override void ClearNotEnteredIDFromLambda()
        {
            //データベース内にないID（非表示としたID）を
            //エントリの値から削除・または初期値に

            //基本情報、決算書、住民税
            foreach (UltraDataRow tmpUDR in this.mynumberGrid1.Uds.Rows)
            {
                if (tmpUDR.GetCellValue("Number").ToString() != "")
                {
                    // The displayed name goes into the field named by compareFno; for the taxpayer
                    // row that field is KKIHON_T_2_12_1.
                    D[ tmpUDR.GetCellValue("compareFno").ToString()].SS = tmpUDR.GetCellValue("shimei").ToString();
                }
                else if (this.newMynumberIDList.Contains(tmpUDR.GetCellValue("Key").ToString()))
                {
                    D[tmpUDR.GetCellValue("mynumFno").ToString()].SS = "";
                    D[tmpUDR.GetCellValue("compareFno").ToString()].SS = "";
                }
            }

			//準確
			foreach (UltraDataRow tmpUDR in this.mynumberGrid2.Uds.Rows)
			{
				if (tmpUDR.GetCellValue("Number").ToString() == "" &&
					this.newMynumberIDList.Contains(tmpUDR.GetCellValue("Key").ToString()))
				{
					// The filter becomes C7 = '<Key>', so it finds the TEZ3101 row that still
					// holds this ID. Only the first match is blanked.
					DataRow[] tmpDRs = 
						D.T.Tables["TEZ3101"].Select(
							string.Format("{0} = '{1}'",
							tmpUDR.GetCellValue("mynumFno"),
							tmpUDR.GetCellValue("Key")));
					if (tmpDRs.Length != 0)
					{
						tmpDRs[0].BeginEdit();
						tmpDRs[0][tmpUDR.GetCellValue("mynumFno").ToString()] = "";
						tmpDRs[0].EndEdit();
					}
				}
			}

			//配偶者
			foreach (UltraDataRow tmpUDR in this.mynumberGrid3.Uds.Rows)
			{
				if (tmpUDR.GetCellValue("Number").ToString() == "" &&
					this.newMynumberIDList.Contains(tmpUDR.GetCellValue("Key").ToString()))
				{
					// Retirement rows have no compareFno, so only the ID field is blanked.
					D[tmpUDR.GetCellValue("mynumFno").ToString()].SS = "";
                }
            }
        }
        /// <summary>
        /// Reverses Clear for every row without a number by writing its Key back into its ID field.
        /// This does not consult newMynumberIDList, so every field Clear blanked gets its ID back.
        /// </summary>
        protected override void ResetNotEnteredIDFromLambda()
        {
            //基本情報、決算書、住民税
            foreach (UltraDataRow tmpUDR in this.mynumberGrid1.Uds.Rows)
            {
                if (tmpUDR.GetCellValue("Number").ToString() == "")
                {
                    D[tmpUDR.GetCellValue("mynumFno").ToString()].SS = tmpUDR.GetCellValue("Key").ToString();
                }
            }

            //準確
            foreach (UltraDataRow tmpUDR in this.mynumberGrid2.Uds.Rows)
            {
                if (tmpUDR.GetCellValue("Number").ToString() == "")
                {
                    // The source row is found by srcVIEWIDX rather than by C7, because Clear may
                    // have emptied C7.
                    DataRow[] tmpDRs =
                        D.T.Tables["TEZ3101"].Select(
                            string.Format("VIEWIDX = '{0}'",
                            tmpUDR.GetCellValue("srcVIEWIDX")));
                    if (tmpDRs.Length != 0)
                    {
                        tmpDRs[0].BeginEdit();
                        tmpDRs[0][tmpUDR.GetCellValue("mynumFno").ToString()] = tmpUDR.GetCellValue("Key").ToString();
                        tmpDRs[0].EndEdit();
                    }
                }
            }

            //配偶者
            foreach (UltraDataRow tmpUDR in this.mynumberGrid3.Uds.Rows)
            {
                if (tmpUDR.GetCellValue("Number").ToString() == "")
                {
                    D[tmpUDR.GetCellValue("mynumFno").ToString()].SS 
                        = tmpUDR.GetCellValue("Key").ToString();
                }
            }
        }
        protected override void CalculatePreSave()
        {
            // Event raising on the data manager is switched off while
            // CalcCommon.CalculateKIHONStart runs twice, as the initial calculation and then the
            // recalculation, and is switched back on afterwards.
            dataManager.InvokeEvent = false;
            //基本情報の初期計算
            CalcCommon.CalculateKIHONStart(dataManager);

            //再計算
            CalcCommon.CalculateKIHONStart(dataManager);

            dataManager.InvokeEvent = true;
        }
        /// <summary>
        /// Returns true as soon as any row in any of the three grids has a number. Returns false
        /// when none does, including when all grids are empty.
        /// </summary>
        protected override bool CheckMynumberInput()
        {
            foreach (MynumberGrid tmpagd in new MynumberGrid[] { mynumberGrid1, mynumberGrid2, mynumberGrid3 })
            {
                foreach (UltraGridRow tmpugr in tmpagd.Rows)
                {
                    if (tmpugr.Cells["Number"].Value.ToString() != "") return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Writes NUMBER1 one tablename at a time in a fixed order, sharing one counter so VIEWIDX
        /// keeps counting across tables. Example: two numbered basic rows and one leftover basic
        /// record take 1, 2 and 3, so the first return-sheet row starts at 4.
        /// </summary>
        protected override void MynumberTableSave()
        {
            int viewIndex = 1;
            SaveSub(mynumberGrid1, "基本情報", ref viewIndex);
            SaveSub(mynumberGrid1, "申告書（税額計算等）", ref viewIndex);
            SaveSub(mynumberGrid1, "青色決算書", ref viewIndex);
            SaveSub(mynumberGrid1, "収支内訳書", ref viewIndex);
            SaveSub(mynumberGrid3, "申告書（税額計算_住民税）", ref viewIndex);
            SaveSub(mynumberGrid2, "準確定申告書付表", ref viewIndex);
        }

        /// <summary>
        /// For one tablename, updates or adds a NUMBER1 record for each grid row of that name that
        /// has a number. It then renumbers that tablename's other existing records after them.
        /// Existing records are not removed here.
        /// </summary>
        private void SaveSub(MynumberGrid grid_, string name_, ref int viewIndex_)
        {
            List<DataRow> tmpDRList = new List<DataRow>();
            try
            {


                // Starts as every stored record for this tablename, in VIEWIDX order. Records
                // matched below are removed from the list, so what remains are records with no
                // numbered grid row.
                tmpDRList.AddRange(
                    D.CipherD.T.Tables[
                    "NUMBER1"].Select(
                    string.Format("tablename = '{0}'",
                    name_), "VIEWIDX"));
                // Japanese culture is forced onto the Gregorian calendar, so the formatted date
                // string parses as a western-calendar date.
                CultureInfo jaJPDataTime = new CultureInfo("ja-JP", false);
                jaJPDataTime.DateTimeFormat.Calendar = new GregorianCalendar();
                foreach (UltraDataRow tmpUDR in grid_.Uds.Rows)
                {
                    if (tmpUDR.GetCellValue("tablename").ToString() != name_) continue;
                    
                    // Rows without a number are not stored, so their old record, if any, stays in
                    // the leftover list.
                    if (tmpUDR.GetCellValue("Number").ToString() == "") continue;
                    
                    // The lookup is by ID across the whole table. A record stored under another
                    // tablename is therefore reused, and its tablename is overwritten with name_.
                    DataRow[] tmpDRs =
                        D.CipherD.T.Tables[
                        "NUMBER1"].Select(
                        string.Format("mynumber_id = '{0}'",
                        tmpUDR.GetCellValue("Key")));
                    DataRow tmpDR;
                    if (tmpDRs.Length != 0)
                    {
                        tmpDR = tmpDRs[0];
                        // Remove has no effect when the matched record belonged to another
                        // tablename and so was never in the list.
                        tmpDRList.Remove(tmpDR);
                    }
                    else
                    {
                        tmpDR = D.CipherD.T.Tables[
                        "NUMBER1"].NewRow();
                    }
                    tmpDR.BeginEdit();
                    // VIEWIDX is stored as text.
                    tmpDR["VIEWIDX"] = viewIndex_.ToString();
                    tmpDR["data_id"] = D["X_DataID"].S.ToString();
                    tmpDR["mynumber_id"] = tmpUDR.GetCellValue("Key").ToString();
                    tmpDR["name"] = tmpUDR.GetCellValue("shimei").ToString();
                    tmpDR["zokugara"] = tmpUDR.GetCellValue("zokugara").ToString();
                    tmpDR["mynumber"] = tmpUDR.GetCellValue("Number").ToString();
                    tmpDR["tablename"] = name_;
                    tmpDR["bikou"] = tmpUDR.GetCellValue("Bikou").ToString();
                    if (tmpUDR.GetCellValue("DeleteDay") != DBNull.Value)
                    {
                        // The date is written as a four-digit year, a two-digit month and a
                        // two-digit day with the 年, 月 and 日 markers. It is kept only if it parses
                        // back under that culture; otherwise the field gets an empty string.
                        string DeleteDayStr = string.Format("{0:D4}年{1:D2}月{2:D2}日",
                            Convert.ToDateTime(tmpUDR.GetCellValue("DeleteDay")).Year,
                            Convert.ToDateTime(tmpUDR.GetCellValue("DeleteDay")).Month,
                            Convert.ToDateTime(tmpUDR.GetCellValue("DeleteDay")).Day);
                        DateTime outDT;
                        tmpDR["delete_date"] = DateTime.TryParse(DeleteDayStr, jaJPDataTime, DateTimeStyles.None, out outDT) ? DeleteDayStr : "";
                    }
                    else
                    {
                        tmpDR["delete_date"] = "";
                    }
                    tmpDR.EndEdit();
                    // New rows are added only after EndEdit, so they enter the table with every
                    // column filled.
                    if (tmpDRs.Length == 0)
                    {
                        D.CipherD.T.Tables[
                        "NUMBER1"].Rows.Add(
                        tmpDR);
                    }
                    viewIndex_++;
                }
                // Leftover records get the next numbers in their old order. A record whose ID can
                // no longer be found does not use up a number.
                foreach (DataRow tmpDR in tmpDRList)
                {
                    DataRow[] tmpDRs =
                        D.CipherD.T.Tables[
                        "NUMBER1"].Select(
                        string.Format("mynumber_id = '{0}'",
                        tmpDR["mynumber_id"].ToString()));
                    if (tmpDRs.Length != 0)
                    {
                        tmpDRs[0].BeginEdit();
                        tmpDRs[0]["VIEWIDX"] = viewIndex_.ToString();
                        tmpDRs[0].EndEdit();
                        viewIndex_++;
                    }
                }
            }
            catch
            {
                // Rethrows with the original stack trace, leaving the failure to the caller.
                throw;
            }
        }
        /// <summary>
        /// Previews the confirmation list from the data set built by MakeDataSet. Any failure is
        /// wrapped in LambdaException, with the original as the inner exception.
        /// </summary>
        protected override void MynumberCfmListPreview(DataSet dataSet_)
        {
            try
            {
                PrintShotoku print = new PrintShotoku(dataSet_, this.MessageMan);
                print.DataManager = this.D;
                print.IsOption2 = true;
                // CFMLST is the table name MakeDataSet creates.
                print.Preview("CFMLST", -1);
            }
            catch (Exception ex)
            {
                throw new LambdaException("一覧表プレビューエラー", ex);
            }
        }

        /// <summary>
        /// Builds CFMLST from the basic grid every time. CFMLST_2 comes from the retirement grid
        /// when either relative name field is filled, and CFMLST_1 comes from the heir grid only
        /// for the two inheritance return kinds. Each table numbers its rows from 1.
        /// </summary>
        protected override void MakeDataSet(DataSet dataSet_)
        {
            try
            {
                DataTable dataTable = dataSet_.Tables.Add("CFMLST");

                // This VIEWIDX is a row counter for the list and is unrelated to NUMBER1's
                // VIEWIDX.
                dataTable.Columns.Add("VIEWIDX", typeof(int));
                dataTable.Columns.Add("Name", typeof(string));
                dataTable.Columns.Add("Zokugara", typeof(string));
                dataTable.Columns.Add("Mynumber", typeof(string));
                dataTable.Columns.Add("Year", typeof(string));
                dataTable.Columns.Add("Month", typeof(string));
                dataTable.Columns.Add("Day", typeof(string));
                dataTable.Columns.Add("Error", typeof(string));

                int rowIndex = 1;
                foreach (UltraDataRow tmpUDR in this.mynumberGrid1.Uds.Rows)
                {
                    DataRow dataRow = dataTable.NewRow();

                    dataRow["VIEWIDX"] = rowIndex++;
                    dataRow["Name"] = tmpUDR["shimei"];
                    dataRow["Zokugara"] = tmpUDR["zokugara"];
                    dataRow["Mynumber"] = tmpUDR["Number"];
                    // The date columns are not set here directly; base.SetDeleteDate receives the
                    // delete date as text, together with the row by reference.
                    base.SetDeleteDate(tmpUDR["DeleteDay"].ToString(),ref dataRow);
                    // Error shows 未登録 when the number is missing; otherwise it shows the remark.
                    dataRow["Error"] = tmpUDR["Number"].ToString() == "" ? "未登録" : tmpUDR["Bikou"];

                    dataTable.Rows.Add(dataRow);
                }
                //付表が存在する時
                if (D["KOA025_T_4_10_1"].S != ""||
                    D["KOA025_T_4_10_2"].S != "")
                {
                    // Clone copies only the columns, so the new table starts empty with the same
                    // layout.
                    dataTable = dataSet_.Tables["CFMLST"].Clone();
                    dataTable.TableName = "CFMLST_2";
                    dataSet_.Tables.Add(dataTable);
                    rowIndex = 1;
                    foreach (UltraDataRow tmpUDR in this.mynumberGrid3.Uds.Rows)
                    {
                        DataRow dataRow = dataTable.NewRow();

                        dataRow["VIEWIDX"] = rowIndex++;
                        dataRow["Name"] = tmpUDR["shimei"];
                        dataRow["Zokugara"] = tmpUDR["zokugara"];
                        dataRow["Mynumber"] = tmpUDR["Number"];
                        base.SetDeleteDate(tmpUDR["DeleteDay"].ToString(), ref dataRow);
                        dataRow["Error"] = tmpUDR["Number"].ToString() == "" ? "未登録" : tmpUDR["Bikou"];

                        dataTable.Rows.Add(dataRow);
                    }
                }
                // Same condition that enables the heir tab in Load.
                if (_shinkokuKubunCD == ShinkokuKubunCD.準確 ||
                    _shinkokuKubunCD == ShinkokuKubunCD.準確修正)
                {
                    dataTable = dataSet_.Tables["CFMLST"].Clone();
                    dataTable.TableName = "CFMLST_1";
                    dataSet_.Tables.Add(dataTable);
                    rowIndex = 1;
                    foreach (UltraDataRow tmpUDR in this.mynumberGrid2.Uds.Rows)
                    {
                        DataRow dataRow = dataTable.NewRow();

                        dataRow["VIEWIDX"] = rowIndex++;
                        dataRow["Name"] = tmpUDR["shimei"];
                        dataRow["Zokugara"] = tmpUDR["zokugara"];
                        dataRow["Mynumber"] = tmpUDR["Number"];
                        base.SetDeleteDate(tmpUDR["DeleteDay"].ToString(), ref dataRow);
                        dataRow["Error"] = tmpUDR["Number"].ToString() == "" ? "未登録" : tmpUDR["Bikou"];

                        dataTable.Rows.Add(dataRow);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new LambdaException("一覧データ作成中エラー", ex);
            }
        }
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Also reached through F1 in the KeyDown handler.
            ShowHelp.ShowPDFHelp(158);
        }

        protected override void BeforeLoadFormSetting()
        {
            // The base setting runs first, so the minimum and default sizes below are applied
            // last.
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(730, 469));
            Utility.FormSizeChange(this, new System.Drawing.Size(820, 555));
        }

        /// <summary>
        /// Keeps activeGrid in step with the visible tab, matched by caption. A caption not listed
        /// here leaves activeGrid unchanged. The buttons are then refreshed for the new grid.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            try
            {
                switch (this.ultraTabControl1.SelectedTab.Text)
                {
                    case "基本情報等":
                        mynumberGrid1.SetFocus();
                        activeGrid = this.mynumberGrid1;
                        break;
                    case "準確(相続人)":
                        mynumberGrid2.SetFocus();
                        activeGrid = this.mynumberGrid2;
                        break;
                    case "退職所得のある配偶者･親族":
                        mynumberGrid3.SetFocus();
                        activeGrid = this.mynumberGrid3;
                        break;
                }
                this.EnableControl();
            }
            catch
            {
            }
        }
    }
}
