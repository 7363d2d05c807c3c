/*
 * Turns an UltraGrid into an editor for 12- or 13-digit numbers, with a deletion date, a derived
 * 区分 column and an エラー情報 column. Init must run first: it takes the grid's UltraDataSource, adds
 * the columns, builds a cut/copy/paste menu and hooks the editing events. Leaving edit mode runs
 * CheckInputData. It checks the length, the check digit, optional delegates, the NUMBER1 table and
 * duplicates, refreshes the derived columns, and cancels the exit on failure. The check flags,
 * oldText and isErr carry state between the change, key and validation handlers. Import and export
 * helpers move rows between tables, delimited text and the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using System.Data;
using System.Text.RegularExpressions;
using JalvaTia.FendevioLog;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.MyNumberInput
{
    /// <summary>
    /// Rows live in the UltraDataSource held by Uds. The row loops index Uds.Rows and this.Rows
    /// with the same counter, so the two collections are expected to line up row for row, in the
    /// same order and count.
    /// </summary>
    public class MynumberGrid : UltraGrid
    {
        /// <summary>
        /// Set through D. Init assigns it, and later code reads D.CipherD (the read-only flag, the
        /// NUMBER1 table, Modified) and the message managers. Every handler hooked by Init
        /// therefore needs it to be non-null.
        /// </summary>
        DataManager dataManager;
        /// <summary>
        /// Form passed to Init. Only IsCalendarCheck reads it, through its dateTimePicker1.
        /// </summary>
        FormMyNumberBase formMyNumber;

        #region プロパティ

        /// <summary>データソース</summary>
        private UltraDataSource uds = new UltraDataSource();
        /// <summary>
        /// Init replaces this with the grid's DataSource cast to UltraDataSource. The export,
        /// import and check loops all read rows from here.
        /// </summary>
        public UltraDataSource Uds
        {
            get
            {
                return uds;
            }
            set
            {
                uds = value;
            }
        }

        /// <summary>汎用データ管理</summary>
        public DataManager D
        {
            get
            {
                return dataManager;
            }
            set
            {
                dataManager = value;
            }
        }

        /// <summary>区切り文字</summary>
        public bool IsCSV
        {
            get
            {
                return isCSV;
            }
            set
            {
                isCSV = value;
            }
        }

        /// <summary>
        /// Chooses the field separator used by the OutPutExecute overloads: a comma when true (the
        /// default) and a tab when false. SetDoubleQuotation quotes fields the same way for either
        /// separator.
        /// </summary>
        private bool isCSV = true;

        /// <summary>エラーメッセージＯＫボタン押下情報</summary>
        private bool isErr = false;
        /// <summary>
        /// Read-only view of the failure flag. CheckInputData clears it on entry and sets it
        /// whenever it rejects input. MynumberGrid_KeyDown clears it again after each key, so it
        /// reflects only the most recent validation until the next key press.
        /// </summary>
        public bool IsErr
        {
            get
            {
                return isErr;
            }
        }

        /// <summary>Ｆコード</summary>
        /// <remarks>法人のみか個人のみかを確認。trueの場合は個人のみ</remarks>
        private bool IsKojinOnly = true;

        /// <summary>重複チェック確認プロパティ</summary>
        private bool isDoubleCheck = true;

        /// <summary>重複チェック確認プロパティ</summary>
        public bool IsDoubleCheck
        {
            // When false, SetDoubleCheck returns at once and CheckInputData skips its own
            // duplicate scan.
            get
            {
                return isDoubleCheck;
            }
            set
            {
                isDoubleCheck = value;
            }
        }

        /// <summary>氏名カラム</summary>
        /// <remarks>重複していた場合氏名を参照するがカラム名が異なる場合はこのプロパティで設定</remarks>
        private string shimeiColumn = "";
        /// <summary>
        /// Names the column read for the other row's name in the duplicate message. An empty value
        /// falls back to a column called shimei. InPutExecute always matches on shimei, whatever
        /// this is set to.
        /// </summary>
        public string ShimeiColumn
        {
            get
            {
                return shimeiColumn;
            }
            set
            {
                shimeiColumn = value;
            }
        }

        #endregion

        /// <summary>グリッドのセルの右クリックメニュー</summary>
        private ContextMenu contextMenuBK = new ContextMenu();
        /// <summary>グリッドのセルの右クリックメニュー</summary>
        private ContextMenuStrip contextMenuStripBK = new ContextMenuStrip();
        
        /// <summary>
        /// Built by Init with cut, copy, paste and select-all items. It is attached only while the
        /// Number column is in edit mode. contextMenuBK and contextMenuStripBK hold the menus the
        /// grid had when Init ran, and those are put back afterwards.
        /// </summary>
        private ContextMenu contextMenuMN = new ContextMenu();

        /// <summary>直前にアクティブだったセル</summary>
        private UltraGridCell currentCell;

        /// <summary>番号チェック要否</summary>
        private bool isErrorCheck1;

        /// <summary>重複チェック要否</summary>
        private bool isErrorCheck2;

        /// <summary>個別チェック要否</summary>
        private bool isErrorKobetuCheck1;

        /// <summary>編集前のテキスト</summary>
        private string oldText = "";

        /// <summary>エラー情報：重複</summary>
        protected const string ErrorDoubleCheck = "重複";
        /// <summary>エラー情報：番号誤り</summary>
        protected const string ErrorNumber = "番号誤り";
        /// <summary>エラー情報：桁数エラー</summary>
        protected const string ErrorDigitsOver = "桁数エラー";

        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>エラーメッセージ抑止プロパティ</summary>
        protected bool IsShowMessageDoubleCheck = true;

        /// <summary>
        /// Only creates the component container. The grid has no columns, menus or handlers until
        /// Init is called.
        /// </summary>
        public MynumberGrid()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Registers the grid with the given container so it is disposed along with it. A null
        /// container throws at the Add call.
        /// </summary>
        public MynumberGrid(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>カレンダーチェック</summary>
        /// <remarks>元号変換ラジオボタンが押されていたらカレンダー変換中である</remarks>
        /// <returns></returns>
        private bool IsCalendarCheck()
        {
            // Returns true when the date picker text contains any of the era characters 明, 大, 昭 or
            // 平. Any exception is swallowed and yields false, for example formMyNumber still being
            // null before Init.
            bool retValue = false;

            try
            {
                string dateTimePicker = formMyNumber.dateTimePicker1.Text;

                if (dateTimePicker.IndexOf("明") != -1 || dateTimePicker.IndexOf("大") != -1
                    || dateTimePicker.IndexOf("昭") != -1 || dateTimePicker.IndexOf("平") != -1)
                {
                    retValue = true;
                }
            }
            catch
            {
            }

            return retValue;
        }

        /// <summary>
        /// Must run after the grid's DataSource has been set to an UltraDataSource, because the
        /// cast at Uds depends on it. It saves the current menus, builds the edit menu, adds and
        /// configures seven columns, sets grid-wide behaviour, hooks nine events and rescales
        /// widths for the screen DPI. Each call adds the menu items, columns and handlers again.
        /// isKojinOnly_ picks the Number caption, its maximum length and whether 区分 is visible.
        /// </summary>
        public void Init(DataManager D_, bool isKojinOnly_, FormMyNumberBase form_)
        {
            D = D_;
            formMyNumber = form_;
            this.IsKojinOnly = isKojinOnly_;
            // Saved before any swap, so MynumberGrid_AfterExitEditMode and the non-Number branch
            // of BeforeEnterEditMode can restore the menus the form assigned.
            this.contextMenuBK = this.ContextMenu;
            this.contextMenuStripBK = this.ContextMenuStrip;
            

            #region cutcopypasteをつくる

            // Each item gets a Name so contextMenuMN_Popup can look it up by key. ShowShortcut is
            // off, so the key combination is not printed next to the text.
            System.Windows.Forms.MenuItem xxxx = new System.Windows.Forms.MenuItem();
            xxxx.Name = "Cut";
            xxxx.Text = "切り取り";
            xxxx.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            xxxx.ShowShortcut = false;
            xxxx.Click += new EventHandler(MenuItemCut_Click);
            contextMenuMN.MenuItems.Add(xxxx);

            xxxx = new MenuItem();
            xxxx.Name = "Copy";
            xxxx.Text = "コピー";
            xxxx.Shortcut = Shortcut.CtrlC;
            xxxx.ShowShortcut = false;
            xxxx.Click += new EventHandler(MenuItemCopy_Click);
            contextMenuMN.MenuItems.Add(xxxx);

            xxxx = new MenuItem();
            xxxx.Name = "Paste";
            xxxx.Text = "貼り付け";
            xxxx.Shortcut = Shortcut.CtrlV;
            xxxx.ShowShortcut = false;
            xxxx.Click += new EventHandler(MenuItemPaste_Click);
            contextMenuMN.MenuItems.Add(xxxx);

            // A menu item whose text is "-" is drawn as a separator between paste and select all.
            contextMenuMN.MenuItems.Add("-");

            xxxx = new MenuItem();
            xxxx.Name = "AllSelect";
            xxxx.Text = "すべて選択";
            xxxx.Shortcut = Shortcut.CtrlA;
            xxxx.ShowShortcut = false;
            xxxx.Click += new EventHandler(MenuItemAllSelect_Click);
            contextMenuMN.MenuItems.Add(xxxx);
            contextMenuMN.Popup += new EventHandler(contextMenuMN_Popup);
            #endregion

            // The cast needs DataSource to already be an UltraDataSource. A null DataSource leaves
            // Uds null, and the column additions below then throw.
            this.Uds = (UltraDataSource)this.DataSource;

            //カラム追加
            this.Uds.Band.Columns.Add("Key", typeof(string));
            this.Uds.Band.Columns.Add("SubKey", typeof(string));
            this.Uds.Band.Columns.Add("ViewIndex", typeof(int));
            this.Uds.Band.Columns.Add("Number", typeof(string));
            this.Uds.Band.Columns.Add("DeleteDay", typeof(DateTime));
            this.Uds.Band.Columns.Add("kubun", typeof(string));
            this.Uds.Band.Columns.Add("Bikou", typeof(string));

            // Key ties a grid row to its stored record. CheckInputData looks up NUMBER1 by it, and
            // InPutExecute compares it to find the active row. SubKey and ViewIndex are only
            // declared and hidden here.
            this.DisplayLayout.Bands[0].Columns["Key"].Header.Caption = "連動キー";
            this.DisplayLayout.Bands[0].Columns["Key"].Hidden = true;

            this.DisplayLayout.Bands[0].Columns["SubKey"].Header.Caption = "サブ連動キー";
            this.DisplayLayout.Bands[0].Columns["SubKey"].Hidden = true;

            this.DisplayLayout.Bands[0].Columns["ViewIndex"].Header.Caption = "表示順";
            this.DisplayLayout.Bands[0].Columns["ViewIndex"].Hidden = true;

            // The caption and the MaxLength below both follow isKojinOnly_: 12 characters for
            // individual-only grids and 13 otherwise. The same MaxLength also caps how much
            // MenuItemPaste_Click inserts.
            this.DisplayLayout.Bands[0].Columns["Number"].Header.Caption = isKojinOnly_ ? "個人番号" : "法人（個人）番号";
            this.DisplayLayout.Bands[0].Columns["Number"].Header.Appearance.TextHAlign = HAlign.Center;
            //書き込みモードかリードオンリーモードかでセルの活性を切り替える
            this.DisplayLayout.Bands[0].Columns["Number"].CellActivation = D.CipherD.IsReadOnly ? Activation.Disabled : Activation.AllowEdit;
            this.DisplayLayout.Bands[0].Columns["Number"].CellAppearance.TextHAlign = HAlign.Right;
            this.DisplayLayout.Bands[0].Columns["Number"].CellAppearance.TextVAlign = VAlign.Bottom;
            //最大桁数
            this.DisplayLayout.Bands[0].Columns["Number"].MaxLength = isKojinOnly_ ? 12 : 13;
            this.DisplayLayout.Bands[0].Columns["Number"].Width = 150;

            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Header.Caption = "削除予定日";
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Header.Appearance.TextHAlign = HAlign.Center;
            //書き込みモードかリードオンリーモードかでセルの活性を切り替える
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellActivation = D.CipherD.IsReadOnly ? Activation.Disabled : Activation.AllowEdit;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellAppearance.TextHAlign = HAlign.Right;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellAppearance.TextVAlign = VAlign.Bottom;
            // A masked editor without spin buttons. CheckInputData and
            // MynumberGrid_AfterCellActivate compare date text against the empty mask ____年__月__日.
            EditorWithMask ew = new EditorWithMask();
            ew.SpinButtonDisplayStyle = SpinButtonDisplayStyle.None;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Editor = ew;
            // Nothing as the null value, with an empty NullText, lets a cleared date be stored as
            // null and shown blank. CheckInputData relies on this when it sets Value to null.
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].NullText = "";
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Width = 150;

            // 区分 is hidden on individual-only grids, where only 12-digit numbers fit. SetKubun
            // fills it, so its cells are disabled and greyed.
            this.DisplayLayout.Bands[0].Columns["kubun"].Hidden = isKojinOnly_ ? true : false;
            this.DisplayLayout.Bands[0].Columns["kubun"].Header.Caption = "区分";
            this.DisplayLayout.Bands[0].Columns["kubun"].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.TextVAlign = VAlign.Bottom;
            this.DisplayLayout.Bands[0].Columns["kubun"].Width = 150;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellActivation = Activation.Disabled;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.BackColor = Color.LightGray;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.ForeColor = Color.Black;

            // エラー情報 holds one of the three error constants or an empty string. SetErrnumber,
            // SetDoubleCheck, SetDigitOverCheck and CheckInputData write it, and the user cannot
            // edit it.
            this.DisplayLayout.Bands[0].Columns["Bikou"].Header.Caption = "エラー情報";
            this.DisplayLayout.Bands[0].Columns["Bikou"].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.TextVAlign = VAlign.Bottom;
            this.DisplayLayout.Bands[0].Columns["Bikou"].Width = 150;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellActivation = Activation.Disabled;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.BackColor = Color.LightGray;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.ForeColor = Color.Black;

            //タブ移動時地続き鵜にする
            this.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            
            // 見出し文字列列の位置
            this.DisplayLayout.Bands[0].Header.Appearance.TextHAlign = HAlign.Center;

            this.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
            this.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            // SingleBand shows only band 0, the one configured above.
            this.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            //クリックがシングルクリックになる
            this.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            // Only single cells are selectable, never rows or columns, so ActiveCell is the one
            // target the handlers below read.
            this.DisplayLayout.Override.SelectTypeCell = SelectType.Single;
            //選択行色指定なし
            this.DisplayLayout.Override.ActiveRowAppearance.BackColor = new Color();
            this.DisplayLayout.Override.ActiveRowAppearance.ForeColor = new Color();
            //列移動不可
            this.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            //ボーダーの線の色は黒
            this.DisplayLayout.Appearance.BorderColor = Color.Black;
            this.DisplayLayout.Override.BorderStyleHeader = UIElementBorderStyle.Solid;
            this.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Solid;
            this.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Solid;
            this.DisplayLayout.Override.CellAppearance.BorderColor = Color.Black;
            this.DisplayLayout.Override.RowAppearance.BorderColor = Color.Black;

            // Handlers are attached here rather than in a constructor, so none of the editing
            // rules apply until Init has run. BeforeExitEditMode is the hook that runs
            // CheckInputData.
            this.CellDataError += new CellDataErrorEventHandler(MynumberGrid_CellDataError);
            this.CellChange += new CellEventHandler(MynumberGrid_CellChange);
            this.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(MynumberGrid_BeforeEnterEditMode);
            this.BeforeExitEditMode += new BeforeExitEditModeEventHandler(MynumberGrid_BeforeExitEditMode);
            this.AfterExitEditMode += new EventHandler(MynumberGrid_AfterExitEditMode);
            this.KeyDown += new KeyEventHandler(MynumberGrid_KeyDown);
            this.BeforeCellActivate += new CancelableCellEventHandler(MynumberGrid_BeforeCellActivate);
            this.AfterCellActivate += new EventHandler(MynumberGrid_AfterCellActivate);
            this.GotFocus += new EventHandler(MynumberGrid_GotFocus);

            // EndUpdate sits in finally so painting resumes even if the DPI lookup throws.
            this.BeginUpdate();
            try
            {
                // Widths set above assume 96 dpi. Each is scaled by the horizontal DPI over 96: at
                // 144 dpi a 150-pixel column becomes 150 * 144 / 96 = 225. Reading Handle creates
                // the window handle if it does not exist yet.
                float dpi = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in this.DisplayLayout.Bands[0].Columns)
                {
                    column.Width = (int)((float)column.Width * dpi / 96);
                }
            }
            finally
            {
                this.EndUpdate();
            }
        }

        /// <summary>個人画面で使用するポップアップ</summary>
        private void contextMenuMN_Popup(object sender, EventArgs e)
        {
            // Runs as the edit menu opens. Cut and Copy need a non-empty selection, and select all
            // is offered only when the selection is not already the whole text. With no active
            // cell the property access throws, and the catch disables all four items.
            try
            {
                contextMenuMN.MenuItems["Cut"].Enabled = this.ActiveCell.SelText != "";
                contextMenuMN.MenuItems["Copy"].Enabled = this.ActiveCell.SelText != "";
                contextMenuMN.MenuItems["AllSelect"].Enabled = this.ActiveCell.SelText != this.ActiveCell.Text;
            }
            catch
            {
                contextMenuMN.MenuItems["Cut"].Enabled = false;
                contextMenuMN.MenuItems["Copy"].Enabled = false;
                contextMenuMN.MenuItems["Paste"].Enabled = false;
                contextMenuMN.MenuItems["AllSelect"].Enabled = false;
            }
        }

        /// <summary>Cut</summary>
        private void MenuItemCut_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the selection, then stores the text with that range removed. The three
                // check flags are raised so the next CheckInputData reruns the number, duplicate
                // and delegate checks. Any exception is swallowed.
                Clipboard.SetText(this.ActiveCell.SelText);
                this.ActiveCell.Value = this.ActiveCell.Text.Remove(this.ActiveCell.SelStart, this.ActiveCell.SelLength);
                isErrorCheck1 = true;
                isErrorCheck2 = true;
                isErrorKobetuCheck1 = true;
            }
            catch
            { }
        }

        /// <summary>Copy</summary>
        private void MenuItemCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard.SetText rejects an empty string, and the empty catch turns that into
                // no action.
                Clipboard.SetText(this.ActiveCell.SelText);
            }
            catch
            { }
        }

        /// <summary>Paste</summary>
        private void MenuItemPaste_Click(object sender, EventArgs e)
        {
            try
            {
                if (Clipboard.ContainsText())
                {
                    // Only the first line of the clipboard text is used, and only when it is all
                    // ASCII digits. Anything else, such as a hyphenated number, is ignored as a
                    // whole rather than filtered.
                    string text = Clipboard.GetText().Split(
                    new string[] { System.Environment.NewLine }, StringSplitOptions.None)[0];
                    if (text != "" && Regex.IsMatch(text,@"^[0-9]+$"))
                    {
                        // The selection is removed first, then the pasted digits are cut to the
                        // room left under MaxLength. Example: with MaxLength 12, text 12345678 and
                        // no selection, the room is 4, so pasting 987654 inserts 9876 and puts the
                        // caret after it. When the remaining text already fills MaxLength, nothing
                        // is pasted.
                        int selStart = this.ActiveCell.SelStart;
                        String returnText = this.ActiveCell.Text.Remove(selStart, this.ActiveCell.SelLength);
                        if (returnText.Length < this.ActiveCell.Column.MaxLength)
                        {
                            text = text.Substring(0, Math.Min(text.Length, this.ActiveCell.Column.MaxLength - returnText.Length));
                            this.ActiveCell.Value = returnText.Insert(selStart, text);
                            isErrorCheck1 = true;
                            isErrorCheck2 = true;
                            isErrorKobetuCheck1 = true;
                            this.ActiveCell.SelStart = selStart + text.Length;
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>AllSelect</summary>
        private void MenuItemAllSelect_Click(object sender, EventArgs e)
        {
            this.ActiveCell.SelectAll();
        }

        private void MynumberGrid_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Attaches the edit menu only for the Number column; other columns get the saved
                // menu back. The saved strip is used in both branches. An exception, such as
                // having no active cell, leaves the menus as they were.
                if (this.ActiveCell.Column.Key == "Number")
                {
                    this.ContextMenu = contextMenuMN;
                    this.ContextMenuStrip = contextMenuStripBK;
                }
                else
                {
                    this.ContextMenu = contextMenuBK;
                    this.ContextMenuStrip = contextMenuStripBK;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Undoes the swap made in MynumberGrid_BeforeEnterEditMode after every edit, whatever the
        /// column.
        /// </summary>
        private void MynumberGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            //このタイミング(AfterExitEditMode)で抜けないとActiveCellがなくなる

            this.ContextMenu = contextMenuBK;
            this.ContextMenuStrip = contextMenuStripBK;
        }

        /// <summary>番号自体の正当性チェック</summary>
        private void SetErrnumber()
        {
            // Rewrites エラー情報 for every row from the number alone. 13 digits are checked with
            // CheckDigit in one mode and 12 digits in the other. Any other non-empty length is an
            // error, and an empty number clears the cell. Because it overwrites duplicate and
            // digit-count marks, RefreshKubunBikou calls it before SetDoubleCheck and
            // SetDigitOverCheck.
            int errTyohyo = 0;

            string strMynumber = "";

            bool IsError = false;

            for (int i = 0; i < this.Uds.Rows.Count; i++)
            {
                IsError = false;

                // Unlike SetDoubleCheck, this loop has no catch, so any exception reaches the
                // caller.
                strMynumber = this.Rows[i].GetCellValue("Number").ToString();

                if (strMynumber != "")
                {
                    if (strMynumber.Length == 13)
                    {
                        if (CheckDigit.CheckNumber(strMynumber, true, ref errTyohyo) != CheckDigit.CheckNumResult.正常)
                        {
                            IsError = true;
                        }

                    }
                    else if (strMynumber.Length == 12)
                    {
                        if (CheckDigit.CheckNumber(strMynumber, false, ref errTyohyo) != CheckDigit.CheckNumResult.正常)
                        {
                            IsError = true;
                        }
                    }
                    else
                    {
                        IsError = true;
                    }

                    if (IsError)
                    {
                        this.Rows[i].Cells["Bikou"].Value = ErrorNumber;
                    }
                    else
                    {
                        this.Rows[i].Cells["Bikou"].Value = "";
                    }
                }
                else
                {
                    this.Rows[i].Cells["Bikou"].Value = "";
                }
            }
        }

        /// <summary>重複チェック</summary>
        public virtual void SetDoubleCheck()
        {
            // Works in two passes. The first records each non-empty number once in listString and,
            // on a repeat, once in listSabunString. The second marks every row whose number is in
            // the repeat list as 重複 and clears the rest. Example: numbers A, B, A, A give
            // listSabunString = {A}, so rows 0, 2 and 3 are marked and row 1 is cleared. Rows
            // marked 番号誤り, and rows with empty numbers, are left alone.
            List<string> listString = new List<string>();

            List<string> listSabunString = new List<string>();

            string myNumber = "";

            // Both early exits leave エラー情報 exactly as it is, including any earlier 重複 marks.
            if (!this.isDoubleCheck)
            {
                return;
            }

            // For ShimoNVK the duplicate marking is skipped. CheckInputData also returns before
            // its own duplicate scan for this product.
            if (LambdaMainProperty.ProductType == ProductType.ShimoNVK)
            {
                return;
            }

            try
            {
                for (int i = 0; i < this.Uds.Rows.Count; i++)
                {
                    myNumber = this.Rows[i].GetCellValue("Number").ToString();

                    if (myNumber != "")
                    {
                        if (listString.IndexOf(myNumber) != -1)
                        {
                            if (listSabunString.IndexOf(myNumber) == -1)
                            {
                                listSabunString.Add(myNumber);
                            }
                        }
                        else
                        {
                            listString.Add(myNumber);
                        }
                    }
                }

                for (int i = 0; i < this.Uds.Rows.Count; i++)
                {
                    myNumber = this.Rows[i].GetCellValue("Number").ToString();

                    if (myNumber != "" && this.Rows[i].GetCellValue("Bikou").ToString() != ErrorNumber)
                    {
                        if (listSabunString.IndexOf(myNumber) == -1)
                        {
                            // Clearing here also erases a 桁数エラー mark, which is why callers run
                            // SetDigitOverCheck afterwards.
                            this.Rows[i].Cells["Bikou"].Value = "";
                        }
                        else
                        {
                            this.Rows[i].Cells["Bikou"].Value = ErrorDoubleCheck;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>桁数オーバーチェック</summary>
        public void SetDigitOverCheck()
        {
            // Runs only when IsKojinOnly is true. The per-row check sets 桁数エラー for any number
            // longer than 12 characters and never clears the cell, so earlier passes must have
            // cleared old marks.
            if (IsKojinOnly)
            {
                for (int i = 0; i < this.Uds.Rows.Count; i++)
                {
                    this.SetDigitOver(this.Rows[i].ListObject as UltraDataRow);
                }
            }
        }

        /// <summary>桁数オーバーチェック</summary>
        private void SetDigitOver(UltraDataRow row_)
        {
            // row_ comes from an "as" cast of ListObject. A list object that is not an
            // UltraDataRow gives null, and this indexer then throws.
            if (row_["Number"].ToString().Length > 12)
            {
                row_["Bikou"] = ErrorDigitsOver;
            }
        }

        /// <summary>次の行に移動する</summary>
        /// <returns>次の行に移動することが出来るか</returns>
        /// <param name="moveIndex_">次の行にIndex。([-1]は異常値)</param>
        public bool TryMoveRow(MoveType moveType_, out int moveIndex_ /*次の行にIndex。([-1]は異常値)*/)
        {
            // Scans from the active row for rows that are not hidden. 次へ and 前へ stop at the
            // nearest visible row below or above. 最後 and 最初 keep scanning, so the last hit is the
            // farthest visible row below or above. Example: active row 1 of 5 with row 3 hidden
            // gives 2 for 次へ, 4 for 最後, and 0 for both 前へ and 最初. No visible row, or no active row
            // (caught), returns false with -1.
            bool can = false;
            moveIndex_ = -1;

            try
            {
                switch (moveType_)
                {
                    case MoveType.最初:
                        for (int i = this.ActiveRow.Index - 1; i >= 0; i--)
                        {
                            if (!this.Rows[i].Hidden)
                            {
                                can = true;
                                moveIndex_ = i;
                            }
                        }
                        break;
                    case MoveType.次へ:
                        for (int i = this.ActiveRow.Index + 1; i < this.Rows.Count; i++)
                        {
                            if (!this.Rows[i].Hidden)
                            {
                                can = true;
                                moveIndex_ = i;
                                break;
                            }
                        }
                        break;
                    case MoveType.前へ:
                        for (int i = this.ActiveRow.Index - 1; i >= 0; i--)
                        {
                            if (!this.Rows[i].Hidden)
                            {
                                can = true;
                                moveIndex_ = i;
                                break;
                            }
                        }
                        break;
                    case MoveType.最後:
                        for (int i = this.ActiveRow.Index + 1; i < this.Rows.Count; i++)
                        {
                            if (!this.Rows[i].Hidden)
                            {
                                can = true;
                                moveIndex_ = i;
                            }
                        }
                        break;
                }
            }
            catch
            {
                can = false;
                moveIndex_ = -1;
            }

            return can;
        }

        /// <summary>次の行に移動する</summary>
        public void MoveRow(MoveType moveType_)
        {
            // Keeps the active column and activates it on the target row, then re-enters edit mode
            // there. When no move is possible, the active cell stays where it is. Exceptions,
            // including having no active cell, are swallowed.
            int nextIndex = 0;

            try
            {
                //削除フラグを考慮した行移動が可能な場合
                if (TryMoveRow(moveType_, out nextIndex))
                {
                    this.Rows[nextIndex].Cells[this.ActiveCell.Column.Key].Activate();
                    this.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
            catch
            {
            }
        }

        /// <summary>フォーカスをもらったとき</summary>
        private void MynumberGrid_GotFocus(object sender, EventArgs e)
        {
            //フォーカスが当たったときにエディットモードを抜けると編集後のセル情報がValueとES_UPDATE.Rowsに反映されないので
            //フォーカスを受けたときにエディットモードになるのはやむ無し
            this.PerformAction(UltraGridAction.EnterEditMode);
        }

        /// <summary>アフターセルアクティブ時</summary>
        private void MynumberGrid_AfterCellActivate(object sender, EventArgs e)
        {
            // Records the newly active cell, which MynumberGrid_BeforeCellActivate falls back to.
            // Its text becomes oldText, the baseline CheckInputData's finally compares against
            // when setting Modified. An empty date cell is stored as the empty mask, so an
            // untouched masked cell does not count as changed.
            try
            {
                currentCell = this.ActiveCell;
                if (this.ActiveCell.Column.DataType == typeof(DateTime))
                {
                    oldText = this.ActiveCell.Text == "" ? "____年__月__日" : this.ActiveCell.Text;
                }
                else
                {
                    oldText = this.ActiveCell.Text;
                }
            }
            catch
            {
                currentCell = null;
            }
        }

        /// <summary>セルがアクティブになる前のイベント</summary>
        private void MynumberGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Disabled or read-only targets, such as 区分 and エラー情報, are refused: activation is
            // cancelled, and the previous cell is reactivated and put back into edit mode. For
            // Number and DeleteDay, ImeMode is set to Disable so the input method editor is off
            // while typing there.
            try
            {
                string key;
                if (e.Cell.Column.IsReadOnly || e.Cell.Column.CellActivation == Activation.Disabled || e.Cell.Activation == Activation.Disabled)
                {
                    e.Cancel = true;
                    if (currentCell != null)
                    {
                        currentCell.Activate();
                        key = currentCell.Column.Key;
                        if (key == "Number" || key == "DeleteDay")
                        {
                            this.ImeMode = ImeMode.Disable;
                        }
                        this.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                }
                else
                {
                    key = e.Cell.Column.Key;
                    if (key == "Number" || key == "DeleteDay")
                    {
                        this.ImeMode = ImeMode.Disable;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>グリッドのデータにエラーを検知したイベント</summary>
        private void MynumberGrid_CellDataError(object sender, CellDataErrorEventArgs e)
        {
        }

        /// <summary>セルのデータが変更されたイベント</summary>
        private void MynumberGrid_CellChange(object sender, CellEventArgs e)
        {
            // Fires as the Number text changes. The three check flags are raised, and the text is
            // rebuilt keeping only ASCII 0-9, since the pattern applied to one character matches
            // exactly a digit. Example: typing 12a3 leaves 123. Full-width digits are dropped too.
            try
            {
                if (this.ActiveCell.Column.Key == "Number")
                {
                    isErrorCheck1 = true;
                    isErrorCheck2 = true;
                    isErrorKobetuCheck1 = true;
                    StringBuilder stringBuilder = new StringBuilder();
                    string worker = this.ActiveCell.Text;
                    for (int i = 0; i < worker.Length; i++)
                    {
                        char letter = worker[i];
                        Regex r = new Regex(".*[\\u0030-\\u0039].*");
                        if (r.IsMatch(letter.ToString()))
                        {
                            stringBuilder.Append(letter.ToString());
                        }
                    }
                    this.ActiveCell.Value = stringBuilder.ToString();
                }
            }
            catch
            { }
        }

        /// <summary>区分を設定する</summary>
        /// <remarks>番号が１２桁の場合は「個人」、１３桁の場合は「法人」</remarks>
        public void SetKubun()
        {
            // Derives 区分 from length only: 13 characters gives 法人, 12 gives 個人, and anything else,
            // including empty, clears it. A row that throws is cleared, and the loop continues.
            for (int i = 0; i < this.Uds.Rows.Count; i++)
            {
                try
                {
                    if (this.Rows[i].GetCellValue("Number").ToString().Length == 13)
                    {
                        this.Rows[i].Cells["kubun"].Value = "法人";
                    }
                    else if (this.Rows[i].GetCellValue("Number").ToString().Length == 12)
                    {
                        this.Rows[i].Cells["kubun"].Value = "個人";
                    }
                    else
                    {
                        this.Rows[i].Cells["kubun"].Value = "";
                    }
                }
                catch
                {
                    this.Rows[i].Cells["kubun"].Value = "";
                }
            }
        }

        public void SetFocus()
        {
            try
            {
                // With nothing active it falls back to row 0 of the Number column. On an empty
                // grid Rows[0] throws after Focus has already run, and the catch leaves no cell
                // active.
                int Index = this.ActiveRow == null ? 0 : this.ActiveRow.Index;
                String Key = this.ActiveCell == null ? "Number" : this.ActiveCell.Column.Key;

                //先にフォーカスを移す
                this.Focus();

                //明示的にアクティブにしたいセルを渡してやる。
                this.Rows[Index].Cells[Key].Activate();

                this.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch
            {
            }
        }

        /// <summary>番号の正当性チェック</summary>
        /// <returns>チェック結果( true:番号誤り false:正常)</returns>
        private bool IsNumberErr(string myNumber_)
        {
            // The same length and check-digit rule as SetErrnumber, applied to one number; true
            // means error. Lengths other than 12 and 13, including empty, return true.
            bool retValue = false;
            int errTyohyo = 0;

            if (myNumber_.Length == 13)
            {
                if (CheckDigit.CheckNumber(myNumber_, true, ref errTyohyo) != CheckDigit.CheckNumResult.正常)
                {
                    retValue = true;
                }

            }
            else if (myNumber_.ToString().Length == 12)
            {
                if (CheckDigit.CheckNumber(myNumber_, false, ref errTyohyo) != CheckDigit.CheckNumResult.正常)
                {
                    retValue = true;
                }
            }
            else
            {
                retValue = true;
            }

            return retValue;
        }

        /// <summary>入力クラスで個別に連動チェクするためのイベントハンドラメソッド</summary>
        public virtual void IsNumberErrKobetu(UltraGridRow gridRow_)
        {

        }

        /// <summary>
        /// Optional hook run by CheckInputData whenever a non-empty Number cell of 12 or more
        /// characters is left, with the current and previous text. Returning false rejects the
        /// number, which is then restored from NUMBER1 or cleared along with its date.
        /// </summary>
        public delegate bool InvokeCheckInputNumberKobetsu(UltraGridRow gridRow_, string number_, string oldNumber_);
        public InvokeCheckInputNumberKobetsu CheckInputNumberKobetsu = null;

        /// <summary>個人情報が未入力の番号が入力された場合の未入力個人候補の番号検査のイベントハンドラ</summary>
        public delegate bool InvokeUnityNumberIdKobetu(UltraGridRow gridRow_, string number_, string oldNumber_, RowsCollection rows_, string gridName_);
        /// <summary>
        /// Optional hook run once per change, guarded by isErrorKobetuCheck1. Returning true
        /// accepts the number and ends CheckInputData before the check-digit and duplicate steps.
        /// Returning false refreshes duplicate marks and continues. The grid's Rows and Name are
        /// passed along.
        /// </summary>
        public InvokeUnityNumberIdKobetu UnityNumberIdKobetu = null;

        public delegate void InvokeUnityDeleteDayKobetu(UltraGridRow gridRow_, string deleteDay_, RowsCollection rows_);
        /// <summary>
        /// Called only after DeleteDay text has parsed as a date, with the rebuilt 年月日 string and
        /// the grid's rows.
        /// </summary>
        public InvokeUnityDeleteDayKobetu UnityDeleteDayKobetu = null;
        /// <summary>入力チェック</summary>
        /// <returns>チェック結果( true:完了 false:エラーメッセージを表示)</returns>
        public bool CheckInputData()
        {
            // Validates the active cell as edit mode ends; false keeps the user in the cell. The
            // Number branch runs in order: short-number rejection, the UnityNumberIdKobetu hook,
            // the CheckInputNumberKobetsu hook, the check digit, then duplicates. A blank number
            // is refused when NUMBER1 already holds one for the row. The DeleteDay branch rebuilds
            // the masked date. The finally sets Modified when the text differs from oldText. With
            // no active cell there is nothing to check.
            if (this.ActiveCell == null)
            {
                return true;
            }
            bool isEnd = false;
            string errorMesage = "";

            try
            {
                // Reset on every call, so MynumberGrid_KeyDown sees only this run's outcome.
                isErr = false;
                
                errorMesage = "";
                
                //番号列でCheckInputDataが呼ばれた際の処理
                if (this.ActiveCell.Column.Key == "Number")
                {
                    //番号に値が入っている場合
                    if (this.ActiveCell.Text != "")
                    {
                        string myNumber = this.ActiveCell.Text;

                        // ListIndex is the row's position in the data source, which is why the
                        // duplicate loop below compares it with indexes into Uds.Rows.
                        int rowIndex = this.ActiveRow.ListIndex;

                        // Fewer than 12 characters is always refused, even when a stored number is
                        // put back. The row is restored from NUMBER1 by its Key if a record
                        // exists, otherwise marked 番号誤り, and message M155 is shown. Single quotes
                        // in the key are doubled so the Select filter keeps it as one string
                        // literal.
                        if (myNumber.Length < 12)
                        {
                            //個人情報のデータがある場合
                            if (D.CipherD.T.Tables.IndexOf("NUMBER1") != -1)
                            {
                                DataRow[] rows = D.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + this.ActiveRow.Cells["Key"].Text.Replace("'", "''") + "'");
                                if (rows.Length != 0)
                                {
                                    this.ActiveRow.Cells["Number"].Value = rows[0]["mynumber"].ToString();
                                    this.ActiveRow.Cells["Bikou"].Value = this.IsNumberErr(rows[0]["mynumber"].ToString()) ? ErrorNumber : "";
                                    SetDoubleCheck();
                                    SetDigitOverCheck();
                                    SetKubun();
                                    this.isErrorCheck1 = false;
                                    this.isErrorCheck2 = false;
                                }
                                else
                                {
                                    this.ActiveRow.Cells["Bikou"].Value = ErrorNumber;
                                }
                            }
                            else
                            {
                                this.ActiveRow.Cells["Bikou"].Value = ErrorNumber;
                            }
                            D.MessageMan.MessageShow("M155");
                            this.isErr = true;
                            return false;
                        }

                        //個別な取得方法が実装されている場合
                        if (isErrorKobetuCheck1 && UnityNumberIdKobetu != null)
                        {
                            // Cleared before the call, so the hook runs at most once until the
                            // next edit raises the flag again.
                            isErrorKobetuCheck1 = false;
                            if (UnityNumberIdKobetu(this.ActiveRow, this.ActiveCell.Text, oldText, this.Rows, this.Name))
                            {
                                this.ActiveRow.Cells["Bikou"].Value = this.IsNumberErr(this.ActiveCell.Text) ? ErrorNumber : "";
                                SetKubun();
                                this.isErrorCheck1 = false;
                                this.isErrorCheck2 = false;
                                return true;
                            }
                            else
                            {
                                SetDoubleCheck();
                                SetKubun();
                                this.isErrorCheck2 = false;
                            }
                        }

                        //入力コントロールで個別に登録済み番号チェックを行う
                        if (this.CheckInputNumberKobetsu != null)
                        {
                            // A rejected number is rolled back: to the stored NUMBER1 value when
                            // one exists for the Key, otherwise to an empty number, a null date
                            // and an empty エラー情報. This branch shows no message itself, and it
                            // refreshes all rows before returning false.
                            if (!this.CheckInputNumberKobetsu(this.ActiveRow, this.ActiveCell.Text, oldText))
                            {
                                //個人情報のデータがある場合
                                if (D.CipherD.T.Tables.IndexOf("NUMBER1") != -1)
                                {
                                    DataRow[] rows = D.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + this.ActiveRow.Cells["Key"].Text.Replace("'", "''") + "'");
                                    if (rows.Length != 0)
                                    {
                                        this.ActiveRow.Cells["Number"].Value = rows[0]["mynumber"].ToString();
                                        this.ActiveRow.Cells["Bikou"].Value = this.IsNumberErr(rows[0]["mynumber"].ToString()) ? ErrorNumber : "";
                                    }
                                    else
                                    {
                                        this.ActiveRow.Cells["Number"].Value = "";
                                        this.ActiveRow.Cells["DeleteDay"].Value = null;
                                        this.ActiveRow.Cells["Bikou"].Value = "";
                                    }
                                }
                                else
                                {
                                    this.ActiveRow.Cells["Number"].Value = "";
                                    this.ActiveRow.Cells["DeleteDay"].Value = null;
                                    this.ActiveRow.Cells["Bikou"].Value = "";
                                }
                                this.isErr = true;
                                this.isErrorCheck1 = false;
                                this.isErrorCheck2 = false;
                                SetDoubleCheck();
                                SetDigitOverCheck();
                                SetKubun();
                                return false;
                            }
                        }

                        //番号が12桁か１３桁で数値のみか調べる

                        if (this.isErrorCheck1)
                        {
                            // Runs only when the text changed since the last check. 13 characters
                            // use CheckDigit's first mode and 12 its second. Other lengths leave
                            // isError false, so this step flags only failed check digits. The
                            // message depends on the product: M145 for the three listed types,
                            // M135 otherwise.
                            bool isError = false;
                            int errTyohyo = 0;
                            if (myNumber.Length == 13)
                            {
                                isError = CheckDigit.CheckNumber(myNumber, true, ref errTyohyo) != CheckDigit.CheckNumResult.正常;
                            }
                            else if (myNumber.Length == 12)
                            {
                                isError = CheckDigit.CheckNumber(myNumber, false, ref errTyohyo) != CheckDigit.CheckNumResult.正常;
                            }

                            if (isError)
                            {
                                this.ActiveRow.Cells["Bikou"].Value = ErrorNumber;

                                this.isErrorCheck1 = false;
                                this.isErrorCheck2 = false;
                                SetDoubleCheck();
                                SetDigitOverCheck();
                                SetKubun();
                                this.isErr = true;
                                switch (LambdaMainProperty.ProductType)
                                {
                                    case JalvaTia.VelsaLia.ProductType.Shotoku確定申告:
                                    case JalvaTia.VelsaLia.ProductType.ShimoNVK:
                                    case JalvaTia.VelsaLia.ProductType.Syakai住民税:
                                        D.MessageMan.MessageShow("M145");
                                        break;
                                    default:
                                        D.MessageMan.MessageShow("M135");
                                        break;
                                }
                                return false;
                            }
                            // A passing number removes an earlier 番号誤り mark, but leaves 重複 or
                            // 桁数エラー for the later passes to settle.
                            if (this.ActiveRow.Cells["Bikou"].Text == ErrorNumber)
                            {
                                this.ActiveRow.Cells["Bikou"].Value = "";
                            }
                        }

                        // ShimoNVK stops here, accepting the number without the duplicate scan or
                        // the grid-wide refresh.
                        if (LambdaMainProperty.ProductType == ProductType.ShimoNVK)
                        {
                            this.isErrorCheck1 = false;
                            this.isErrorCheck2 = false;
                            return true;
                        }

                        //フラグが立っていなければ、完了

                        //２重のチェックのチェックボックスがたってなければ完了

                        if (isErrorCheck2)
                        {
                            // With duplicate checking off, it returns before the flags are
                            // cleared, so the next call repeats the check-digit step.
                            if (!IsDoubleCheck)
                            {
                                return true;
                            }

                            // Scans the data rows for the same number on another row. For
                            // Shotoku確定申告 the loop stops without reading a name, so the message
                            // gets an empty name part. Otherwise the other row's name comes from
                            // ShimeiColumn, or shimei when that is empty. Example: rows 0 and 2
                            // share a number and row 2 is active; i = 0 matches, and its name goes
                            // into the message.
                            bool doubleFlag = false;
                            for (int i = 0; i < this.Uds.Rows.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Uds.Rows[i].GetCellValue("Number").ToString())
                                    && Uds.Rows[i].GetCellValue("Number").ToString() == myNumber
                                    && rowIndex != i)
                                {
                                    doubleFlag = true;
                                    if (D.Product == ProductType.Shotoku確定申告)
                                    {
                                        break;
                                    }

                                    errorMesage = String.Format("「{0}」の番号として",
                                        Uds.Rows[i].GetCellValue(this.ShimeiColumn == "" ? "shimei" : this.ShimeiColumn).ToString());

                                    break;
                                }
                            }

                            if (doubleFlag)
                            {
                                this.isErrorCheck1 = false;
                                this.isErrorCheck2 = false;
                                SetDoubleCheck();
                                SetDigitOverCheck();
                                SetKubun();
                                // With the message turned off, the row is still marked 重複 by
                                // SetDoubleCheck, but the edit is accepted.
                                if (IsShowMessageDoubleCheck)
                                {
                                    this.isErr = true;
                                    D.MessageMan.MessageShow("M136", errorMesage);
                                    return false;
                                }
                                else
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A cleared number is refused when NUMBER1 already holds one for this Key.
                        // The stored value is written back and a message is shown: SHOHI013 with
                        // detail display for ShimoNVK, M146 otherwise. Without a stored record,
                        // the date and error text are cleared so a blank number carries nothing
                        // over.
                        if (D.CipherD.T.Tables.IndexOf("NUMBER1") != -1)
                        {
                            DataRow[] rows = D.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + this.ActiveRow.Cells["Key"].Text.Replace("'", "''") + "'");
                            if (rows.Length != 0)
                            {
                                this.ActiveRow.Cells["Number"].Value = rows[0]["mynumber"].ToString();
                                this.isErr = true;
                                this.isErrorCheck1 = false;
                                this.isErrorCheck2 = false;
                                this.ActiveRow.Cells["Bikou"].Value = this.IsNumberErr(rows[0]["mynumber"].ToString()) ? ErrorNumber : "";
                                SetDoubleCheck();
                                SetDigitOverCheck();
                                SetKubun();
                                if (LambdaMainProperty.ProductType == ProductType.ShimoNVK)
                                {
                                    // Detail display is switched on only for this one message and
                                    // switched back straight after.
                                    D.MessageManKobetu.IsDetailMessageDisp = true;
                                    D.MessageManKobetu.MessageShow("SHOHI013");
                                    D.MessageManKobetu.IsDetailMessageDisp = false;
                                }
                                else
                                {
                                    D.MessageMan.MessageShow("M146");
                                }
                                return false;
                            }
                            this.ActiveRow.Cells["DeleteDay"].Value = null;
                            this.ActiveRow.Cells["Bikou"].Value = "";
                        }
                        else
                        {
                            this.ActiveRow.Cells["DeleteDay"].Value = null;
                            this.ActiveRow.Cells["Bikou"].Value = "";
                        }
                    }

                    // Every accepted Number edit that reaches here clears the flags, so the checks
                    // above rerun only after the next change. It then refreshes 区分 and the error
                    // marks on all rows.
                    this.isErrorCheck1 = false;
                    this.isErrorCheck2 = false;
                    SetDoubleCheck();
                    SetDigitOverCheck();
                    SetKubun();
                }
                else if (this.ActiveCell.Column.Key == "DeleteDay")
                {
                    // A date is kept only alongside a number. With Number empty, the date is
                    // cleared, and isEnd skips the Modified tracking in finally.
                    if (this.ActiveRow.Cells["Number"].Text == "")
                    {
                        this.ActiveCell.Value = null;
                        isEnd = true;
                    }
                    else
                    {
                        //置き換えられた日付をもった書式にする。
                        if (this.ActiveCell.Text != "____年__月__日" && this.ActiveCell.Text != "")
                        {
                            // The masked text is read by fixed positions: characters 0-3 are the
                            // year, 5-6 the month and 8-9 the day. A wholly blank year becomes 0,
                            // and a blank month or day becomes 01; remaining underscores are
                            // dropped. Example: month _3 and day __ become 3 and 01. Only a
                            // DateTime.TryParse failure shows M158 and clears the date.
                            string strDate = this.ActiveCell.Text;
                            string strYear = strDate.Substring(0, 4);
                            string strMonth = strDate.Substring(5, 2);
                            string strDay = strDate.Substring(8, 2);
                            if (strYear.Replace("_", "") == "")
                            {
                                strYear = "0";
                            }
                            if (strMonth.Replace("_", "") == "")
                            {
                                strMonth = "01";
                            }
                            if (strDay.Replace("_", "") == "")
                            {
                                strDay = "01";
                            }
                            string strChange = strYear.Replace("_", "") + "年" + strMonth.Replace("_", "") + "月" + strDay.Replace("_", "") + "日";

                            DateTime dt = new DateTime();
                            if (DateTime.TryParse(strChange, out dt))
                            {
                                this.ActiveCell.Value = strChange;
                                if (this.UnityDeleteDayKobetu != null)
                                {
                                    this.UnityDeleteDayKobetu(this.ActiveRow, strChange, this.Rows);
                                }
                            }
                            else
                            {
                                D.MessageMan.MessageShow("M158");
                                this.ActiveCell.Value = null;
                                isErr = true;
                                return false;
                            }
                        }
                        else
                        {
                            this.ActiveCell.Value = null;
                        }
                    }
                }
                // Also reached for columns other than Number and DeleteDay, which need no checks.
                return true;
            }
            catch
            {
                // Any exception rejects the edit, and isErr stays false on this path.
                return false;
            }
            finally
            {
                // Runs after every return inside try, rejections included. Outside read-only mode
                // it sets Modified when the text differs from oldText, treating the empty date
                // mask as blank for date columns. It then makes the current text the new baseline,
                // so the same change is not counted twice.
                if (!D.CipherD.IsReadOnly && !isEnd)
                {
                    if (this.ActiveCell.Column.DataType == typeof(DateTime))
                    {
                        if (oldText.Replace("____年__月__日", "") != this.ActiveCell.Text.Replace("____年__月__日", ""))
                        {
                            D.CipherD.Modified = true;
                        }
                    }
                    else
                    {
                        if (oldText != this.ActiveCell.Text)
                        {
                            D.CipherD.Modified = true;
                        }
                    }
                }
                oldText = this.ActiveCell.Text;
            }
        }

        /// <summary>セルを抜ける前のイベント</summary>
        private void MynumberGrid_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            //エディットモードに入るためエラー表示
            e.Cancel = !this.CheckInputData();
        }

        /// <summary>キー押下</summary>
        private void MynumberGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Overrides navigation in Number and DeleteDay. Each move first leaves edit mode,
            // which runs CheckInputData and may set isErr. The move happens only when isErr is
            // still false, and edit mode is re-entered either way, so a rejected value keeps the
            // user in the same cell. isErr is reset after every key.
            try
            {
                if (this.ActiveCell.Column.Key == "Number" || this.ActiveCell.Column.Key == "DeleteDay")
                {
                    switch (e.KeyCode)
                    {
                        case Keys.Up:

                            this.PerformAction(UltraGridAction.ExitEditMode);

                            if (!isErr)
                            {
                                this.PerformAction(UltraGridAction.AboveCell);
                            }
                            this.PerformAction(UltraGridAction.EnterEditMode);

                            e.Handled = true;

                            break;

                        case Keys.Down:

                            this.PerformAction(UltraGridAction.ExitEditMode);

                            if (!isErr)
                            {
                                this.PerformAction(UltraGridAction.BelowCell);
                            }
                            this.PerformAction(UltraGridAction.EnterEditMode);

                            e.Handled = true;

                            break;

                        // When the whole text is selected, Enter only moves the caret to the end;
                        // the next Enter leaves the cell. Shift+Enter moves up and plain Enter
                        // moves down.
                        case Keys.Return:

                            //テキストが全選択されていたら右にもっていく
                            if (this.ActiveCell.EditorResolved.SelectionLength != 0
                                && this.ActiveCell.EditorResolved.TextLength == this.ActiveCell.EditorResolved.SelectionLength)
                            {
                                this.ActiveCell.SelStart = this.ActiveCell.EditorResolved.TextLength;
                            }
                            else
                            {

                                if (e.Modifiers == Keys.Shift)
                                {
                                    this.PerformAction(UltraGridAction.ExitEditMode);

                                    if (!isErr)
                                    {
                                        this.PerformAction(UltraGridAction.AboveCell);
                                    }
                                }
                                else
                                {
                                    this.PerformAction(UltraGridAction.ExitEditMode);

                                    if (!isErr)
                                    {
                                        this.PerformAction(UltraGridAction.BelowCell);
                                    }
                                }
                                this.PerformAction(UltraGridAction.EnterEditMode);
                            }
                            e.Handled = true;

                            break;
                        // Right leaves the cell only when the caret or selection already reaches
                        // the end of the text, and Left only when the selection starts at 0.
                        // Otherwise the key falls through to normal caret movement.
                        case Keys.Right:

                            //最終文字列であるか
                            if (this.ActiveCell.EditorResolved.TextLength == this.ActiveCell.EditorResolved.SelectionStart + this.ActiveCell.EditorResolved.SelectionLength
                                && !e.Handled)
                            {
                                this.PerformAction(UltraGridAction.ExitEditMode);

                                if (!isErr)
                                {
                                    this.PerformAction(UltraGridAction.NextCellByTab);
                                }
                                this.PerformAction(UltraGridAction.EnterEditMode);

                                e.Handled = true;
                            }

                            break;

                        case Keys.Left:

                            //先頭文字列であるか
                            if (this.ActiveCell.EditorResolved.SelectionStart == 0)
                            {
                                this.PerformAction(UltraGridAction.ExitEditMode);

                                if (!isErr)
                                {
                                    this.PerformAction(UltraGridAction.PrevCellByTab);
                                }
                                this.PerformAction(UltraGridAction.EnterEditMode);

                                e.Handled = true;
                            }

                            break;

                        //行わないと記入中のデータが反映されない
                        case Keys.Escape:

                            e.Handled = true;

                            break;
                    }
                }
                isErr = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies numbers from an imported table into matching grid rows. Only table rows with
        /// errType "0" and a non-empty myNumber are used. Each is matched to the first grid row
        /// whose shimei, with half- and full-width spaces removed, equals adjust_shimei; unmatched
        /// rows are skipped. A maxRowCount_ of 0 makes the progress ratio throw, and the method
        /// returns false. The finally writes a log entry whenever at least one row was set, even if
        /// a later row failed.
        /// </summary>
        public bool InPutExecute(DataTable table_, DialogProgress1 progress_, int maxRowCount_, string csvTyohyo_, string FileName_)
        {
            bool retBool = true;
            List<UltraDataRow> IsInputRows = new List<UltraDataRow>();

            int cnt = 0;
            try
            {
                decimal wariai = new decimal(100) / maxRowCount_;
                for (int dataTableRowCnt = 0; dataTableRowCnt < table_.Rows.Count; dataTableRowCnt++)
                {
                    if (table_.Rows[dataTableRowCnt]["errType"].ToString() == "0" &&
                        table_.Rows[dataTableRowCnt]["myNumber"].ToString() != "")
                    {
                        for (int usRowCnt = 0; usRowCnt < Uds.Rows.Count; usRowCnt++)
                        {
                            if (Uds.Rows[usRowCnt].GetCellValue("shimei").ToString().Replace(" ", "").Replace("　", "")
                                == table_.Rows[dataTableRowCnt]["adjust_shimei"].ToString())
                            {
                                Uds.Rows[usRowCnt].SetCellValue("Number", table_.Rows[dataTableRowCnt]["myNumber"].ToString());
                                // When the matched row is the active one, oldText takes the
                                // imported number, so the next CheckInputData compares against it
                                // rather than the earlier text.
                                if (this.ActiveCell != null && this.ActiveCell.Row.Cells["Key"].Value.ToString() == Uds.Rows[usRowCnt].GetCellValue("Key").ToString())
                                {
                                    oldText = table_.Rows[dataTableRowCnt]["myNumber"].ToString();
                                }
                                IsInputRows.Add(Uds.Rows[usRowCnt]);
                                cnt++;
                                try
                                {
                                    // Progress uses the table index. With maxRowCount_ 200 and
                                    // table row 50, the bar moves to round(50 * 0.5) = 25.
                                    // Progress errors are ignored.
                                    progress_.SetPosition((int)Math.Round((decimal)dataTableRowCnt * wariai));
                                }
                                catch
                                { }
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                retBool = false;
                return retBool;
            }
            finally
            {
                if (cnt > 0
                    &&
                    FendevioLogControl.IsFendevioLogControl != null)
                {
                    FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.CSV取込,
                        D["X_DataID"].S,
                        Utility.MyNumberLogDetailCommon(D,csvTyohyo_,FileName_));
                }
            }
            return retBool;
        }

        /// <summary>
        /// Appends one delimited line per data row for the requested columns. The Number column's
        /// value is never written, but its separator is, so the field stays empty in place: columns
        /// Key, Number, Bikou give k1,,x with commas. Values pass through GetOutTextEx and then
        /// SetDoubleQuotation. An empty grid makes the progress ratio divide by zero, so the method
        /// returns false with nothing appended.
        /// </summary>
        public bool OutPutExecute(String[] columns_, ref StringBuilder outData_, DialogProgress1 progress_)
        {
            bool retBool = true;
            string worker = "";

            try
            {
                // Each row moves the bar to round(i * 100 / count). With 4 rows the positions are
                // 0, 25, 50 and 75.
                decimal wariai = new decimal(100) / Uds.Rows.Count;
                for (int i = 0; i < Uds.Rows.Count; i++)
                {
                    for (int j = 0; j < columns_.Length; j++)
                    {
                        if (j != 0)
                        {
                            outData_.Append(IsCSV ? "," : "\t");
                        }

                        //番号の場合は出力しない
                        if (columns_[j] == "Number")
                        {
                        }
                        else
                        {
                            worker = Uds.Rows[i].GetCellValue(columns_[j]).ToString();
                            worker = GetOutTextEx(worker);
                            worker = SetDoubleQuotation(worker);

                            outData_.Append(worker);
                        }
                    }
                    outData_.Append(System.Environment.NewLine);

                    try
                    {
                        progress_.SetPosition((int)Math.Round((decimal)i * wariai));
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                retBool = false;
                return retBool;
            }
            return retBool;
        }

        /// <summary>
        /// Same output as the overload above. With isFilter_ true, rows that already have a number
        /// are skipped, so only rows still missing one are written. Progress is still computed
        /// against the full row count.
        /// </summary>
        public bool OutPutExecute(String[] columns_, ref StringBuilder outData_, DialogProgress1 progress_, bool isFilter_)
        {
            bool retBool = true;
            string worker = "";

            try
            {
                decimal wariai = new decimal(100) / Uds.Rows.Count;
                for (int i = 0; i < Uds.Rows.Count; i++)
                {
                    if (isFilter_ && Uds.Rows[i].GetCellValue("Number").ToString() != "")
                    {
                        continue;
                    }
                    for (int j = 0; j < columns_.Length; j++)
                    {
                        if (j != 0)
                        {
                            outData_.Append(IsCSV ? "," : "\t");
                        }

                        //番号の場合は出力しない
                        if (columns_[j] == "Number")
                        {
                        }
                        else
                        {
                            worker = Uds.Rows[i].GetCellValue(columns_[j]).ToString();
                            worker = GetOutTextEx(worker);
                            worker = SetDoubleQuotation(worker);

                            outData_.Append(worker);
                        }

                    }
                    outData_.Append(System.Environment.NewLine);

                    try
                    {
                        progress_.SetPosition((int)Math.Round((decimal)i * wariai));
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                retBool = false;
                return retBool;
            }
            return retBool;
        }

        /// <summary>
        /// Progress-free version of the filtered export. On an empty grid it appends nothing and
        /// returns true.
        /// </summary>
        public bool OutPutExecute(String[] columns_, ref StringBuilder outData_, bool isFilter_)
        {
            bool retBool = true;
            string worker = "";

            try
            {
                for (int i = 0; i < Uds.Rows.Count; i++)
                {
                    if (isFilter_ && Uds.Rows[i].GetCellValue("Number").ToString() != "")
                    {
                        continue;
                    }
                    for (int j = 0; j < columns_.Length; j++)
                    {
                        if (j != 0)
                        {
                            outData_.Append(IsCSV ? "," : "\t");
                        }

                        //番号の場合は出力しない
                        if (columns_[j] == "Number")
                        {
                        }
                        else
                        {
                            worker = Uds.Rows[i].GetCellValue(columns_[j]).ToString();
                            worker = GetOutTextEx(worker);
                            worker = SetDoubleQuotation(worker);

                            outData_.Append(worker);
                        }

                    }
                    outData_.Append(System.Environment.NewLine);
                }
            }
            catch
            {
                retBool = false;
                return retBool;
            }

            return retBool;
        }

        /// <summary>最新情報の区分列・エラー情報列を設定する。</summary>
        public void RefreshKubunBikou()
        {
            // Order matters. SetErrnumber rewrites every エラー情報 cell from scratch. SetDoubleCheck
            // then overlays 重複 except on 番号誤り rows. SetDigitOverCheck goes last because the
            // duplicate pass can clear its mark.
            SetKubun();
            SetErrnumber();
            SetDoubleCheck();
            SetDigitOverCheck();
        }

        /// <summary>数値かどうか</summary>
        public static bool IsNumeric(string value_)
        {
            // True when every character is an ASCII digit 0-9. An empty string also returns true,
            // and null returns false through the catch. Example: 0123 is true, and 12a is false at
            // its third character.
            bool retBool = true;
            StringBuilder stringBuilder = new StringBuilder();
            try
            {
                string worker = value_;

                for (int i = 0; i < worker.Length; i++)
                {
                    char letter = worker[i];
                    Regex r = new Regex(".*[\\u0030-\\u0039].*");

                    if (!r.IsMatch(letter.ToString()))
                    {
                        retBool = false;
                        break;
                    }
                }
            }
            catch
            {
                retBool = false;
            }
            return retBool;
        }

        /// <summary>出力用テキストの整形</summary>
        public static string GetOutTextEx(string text_)
        {
            // Doubles every double quote only when the text contains a comma: a"b,c becomes
            // a""b,c, while a"b is returned unchanged.
            if (text_.IndexOf(",") != -1)
            {
                //"(2byte)は""(4byte)に置き換える
                text_ = text_.Replace("\"", "\"\"");
            }
            return text_;
        }

        /// <summary>出力用テキストの整形</summary>
        public static string SetDoubleQuotation(string text_)
        {
            // Wraps the text in double quotes when it contains a tab, the full Environment.NewLine
            // sequence or a comma, whichever separator IsCSV selects. After GetOutTextEx, a"b,c
            // ends up as "a""b,c".
            bool isQuotationOut = false;

            if (text_.IndexOf("\t") != -1 || text_.IndexOf(System.Environment.NewLine) != -1 || text_.IndexOf(",") != -1)
            {
                isQuotationOut = true;
            }

            if (isQuotationOut)
            {
                //　"(２バイト)で囲む
                text_ = "\"" + text_ + "\"";
            }
            return text_;
        }

        /// <summary>
        /// Disposes the container made in InitializeComponent before the base grid is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the container; all grid layout is done in Init.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }


        #region 列挙体

        /// <summary>列挙体：移動位置</summary>
        /// <remarks>指定した件数番のインデックスを格納する。</remarks>
        public enum MoveType
        {
            /// <summary>
            /// Passed to TryMoveRow and MoveRow. 最初 and 最後 pick the farthest visible row above or
            /// below the active row, and 前へ and 次へ the nearest one.
            /// </summary>
            最初,
            前へ,
            次へ,
            最後,
        }
        #endregion

    }
}
