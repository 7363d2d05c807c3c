/*
 * Provides a grid control where each row takes a 12- or 13-digit number and a masked deletion
 * date, and each entry is checked when the user leaves the cell. Init looks up the columns that
 * Init_DataSource adds to Uds by key in band 0, so the band must already hold them when Init runs.
 * Init then sets each column's editability from the DataManager's CipherD read-only flag, builds a
 * digits-only clipboard menu and hooks the grid events. Edits in the Number cell are cut down to
 * digits and raise two check flags. On BeforeExitEditMode, CheckInputData tests length, check
 * digit and duplicates, writes error text into Bikou and cancels the exit on failure; SetKey then
 * updates the row's Key. The activation handlers keep CurrentCell, oldText and before-values for
 * those checks, and KeyDown reads the isErr flag left by validation to keep the cursor in a
 * failing cell.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinDataSource;
using JalvaTia.MyNumberAPI;
using System.Windows.Forms;
using JalvaTia.Lambda;
namespace JalvaTia.Lambda.MyNumberInput
{
    public class MynumberGridSozok1 : UltraGrid
    {
        //データソース
        private UltraDataSource uds = new UltraDataSource();
        public UltraDataSource Uds
        {
            get { return uds; }
            set { uds = value; }
        }
        //暗号化インターフェース
        private DataManager dataManager;
        /// <summary>
        /// DataManager supplied by Init. Its CipherD flags decide which columns are editable and
        /// receive the Modified mark, and its MessageMan shows the validation messages.
        /// </summary>
        public DataManager D
        {
            get { return dataManager; }
            set { dataManager = value; }
        }
        private FormMyNumberBase formMyNumber;
        /// <summary>
        /// Stored by Init. Init also uses its argument to set the Number MaxLength: 12 when true,
        /// 13 otherwise.
        /// </summary>
        private bool IsKojinOnly = true;
        /// <summary>
        /// Set when CheckInputData rejects a short number, a check-digit failure, a duplicate or a
        /// bad date, and reset at the start of each check. KeyDown reads it to decide whether to
        /// move after ExitEditMode, then clears it.
        /// </summary>
        private bool isErr;
        public bool IsErr
        {
            get { return isErr; }
        }
        /// <summary>
        /// Row VIEWIDX and Number text captured in AfterCellActivate and CheckInputData. SetKey
        /// only rewrites Key while the row's VIEWIDX still equals this VIEWIDX, and it uses the old
        /// number to tell a cleared entry from one that was always empty.
        /// </summary>
        private string isActiveBeforeVIEWIDX = string.Empty;
        private string isActiveBeforeMyNumber = string.Empty;
        /// <summary>
        /// Last cell activated, kept by AfterCellActivate and set to null if that handler throws.
        /// CheckInputData passes and SetKey does nothing while it is null.
        /// </summary>
        private UltraGridCell CurrentCell;
        /// <summary>
        /// Raised while CheckInputData runs and while SetKey writes Key. SetKey returns at once
        /// while this is true, so cell writes made inside a check do not re-enter the key update.
        /// </summary>
        private bool isCheckNow;
        public bool IsCheckNow
        {
            set { isCheckNow = value; }
        }
        /// <summary>
        /// When false, SetDoubleCheck returns without marking anything, and CheckInputData returns
        /// true before its duplicate scan.
        /// </summary>
        private bool isDoubleCheck = true;
        public bool IsDoubleCheck
        {
            get { return isDoubleCheck; }
            set { isDoubleCheck = value; }
        }
        /// <summary>
        /// Raised by each edit path of the Number cell (typing, cut, paste) and cleared once
        /// CheckInputData finishes a Number check. Flag 1 gates the check-digit test and flag 2 the
        /// duplicate scan, so leaving a cell that was not edited skips both.
        /// </summary>
        private bool isErrorCheck1;
        private bool isErrorCheck2;
        /// <summary>
        /// Texts written into the Bikou column. SetDoubleCheck never overwrites ErrorNumber, so a
        /// check-digit error outranks a duplicate mark on the same row.
        /// </summary>
        private const string ErrorDoubleCheck = "重複";
        private const string ErrorNumber = "番号誤り";
        private System.ComponentModel.IContainer components;
        //コンテキストメニュー制御変数
        ContextMenu contextMenuBK = new ContextMenu();
        ContextMenuStrip contextMenuStripBK = new ContextMenuStrip();
        ContextMenu contextMenuMN = new ContextMenu();

        /// <summary>
        /// Cell text at activation or after the last check. CheckInputData compares the current
        /// text against it to decide whether to set CipherD.Modified.
        /// </summary>
        string oldText = "";

        public MynumberGridSozok1()
        {
            InitializeComponent();
        }

        public MynumberGridSozok1(System.ComponentModel.IContainer container)
        {
            // Adding to the container makes the container dispose this grid along with its other
            // components.
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Returns true when the form's dateTimePicker1 text contains any of the characters 明, 大, 昭
        /// or 平. It returns false otherwise, and also when the lookup throws, for example before
        /// Init has set formMyNumber.
        /// </summary>
        private bool IsCalendarCheck()
        {
            bool ret = false;
            try
            {
                string str = formMyNumber.dateTimePicker1.Text;
                if (str.IndexOf("明") != -1 || str.IndexOf("大") != -1 || str.IndexOf("昭") != -1 || str.IndexOf("平") != -1)
                {
                    ret = true;
                }
            }
            catch { }
            return ret;
        }
        /// <summary>
        /// Defines the eight columns of Uds. Init and the handlers refer to these keys by name, so
        /// the spellings must stay in step.
        /// </summary>
        public void Init_DataSource()
        {
            Uds.Band.Columns.Add("Key", typeof(string));
            Uds.Band.Columns.Add("SubKey", typeof(string));
            Uds.Band.Columns.Add("ViewIndex", typeof(int));
            Uds.Band.Columns.Add("Number", typeof(string));
            Uds.Band.Columns.Add("DeleteDay", typeof(System.DateTime));
            Uds.Band.Columns.Add("kubun", typeof(string));
            Uds.Band.Columns.Add("Bikou", typeof(string));
            Uds.Band.Columns.Add("Memo", typeof(string));
        }
        /// <summary>
        /// Must run after the columns exist in band 0, and only once, since each call adds the menu
        /// items and event handlers again. The isKojinOnly_ argument fixes the Number length limit
        /// for the life of the grid.
        /// </summary>
        public void Init(DataManager D_, bool isKojinOnly_, FormMyNumberBase form_)
        {
            D = D_;
            formMyNumber = form_;
            IsKojinOnly = isKojinOnly_;
            // The grid's current menus are captured here. They must be assigned before Init if
            // they are to come back for non-Number cells.
            contextMenuBK = this.ContextMenu;
            contextMenuStripBK = this.ContextMenuStrip;
            // The shortcuts are shown on no item. ProcessCmdKey routes Ctrl+V, Shift+Insert,
            // Ctrl+C and Ctrl+X through these items, so keyboard and menu use the same handlers.
            MenuItem item = new MenuItem();
            item.Name = "Cut";
            item.Text = "切り取り";
            item.Shortcut = Shortcut.CtrlX;
            item.ShowShortcut = false;
            item.Click += new EventHandler(MenuItemCut_Click);
            contextMenuMN.MenuItems.Add(item);
            item = new MenuItem();
            item.Name = "Copy";
            item.Text = "コピー";
            item.Shortcut = Shortcut.CtrlC;
            item.ShowShortcut = false;
            item.Click += new EventHandler(MenuItemCopy_Click);
            contextMenuMN.MenuItems.Add(item);
            item = new MenuItem();
            item.Name = "Paste";
            item.Text = "貼り付け";
            item.Shortcut = Shortcut.CtrlV;
            item.ShowShortcut = false;
            item.Click += new EventHandler(MenuItemPaste_Click);
            contextMenuMN.MenuItems.Add(item);
            contextMenuMN.MenuItems.Add("-");
            item = new MenuItem();
            item.Name = "AllSelect";
            item.Text = "すべて選択";
            item.Shortcut = Shortcut.CtrlA;
            item.ShowShortcut = false;
            item.Click += new EventHandler(MenuItemAllSelect_Click);
            contextMenuMN.MenuItems.Add(item);
            contextMenuMN.Popup += new EventHandler(contextMenuMN_Popup);

            //連動キー
            this.DisplayLayout.Bands[0].Columns["Key"].Header.Caption = "連動キー";
            this.DisplayLayout.Bands[0].Columns["Key"].Hidden = true;
            this.DisplayLayout.Bands[0].Columns["SubKey"].Header.Caption = "サブ連動キー";
            this.DisplayLayout.Bands[0].Columns["SubKey"].Hidden = true;
            //表示順
            this.DisplayLayout.Bands[0].Columns["ViewIndex"].Header.Caption = "表示順";
            this.DisplayLayout.Bands[0].Columns["ViewIndex"].Hidden = true;
            //個人番号設定
            this.DisplayLayout.Bands[0].Columns["Number"].Header.Caption = "個人番号";
            this.DisplayLayout.Bands[0].Columns["Number"].Header.Appearance.TextHAlign = HAlign.Center;
            // Number, DeleteDay and Memo can be edited only when CipherD is not read-only. kubun
            // and Bikou are always NoEdit and grey, so BeforeCellActivate refuses to activate
            // them.
            this.DisplayLayout.Bands[0].Columns["Number"].CellActivation = D.CipherD.IsReadOnly == false ? Activation.AllowEdit : Activation.NoEdit;
            this.DisplayLayout.Bands[0].Columns["Number"].CellAppearance.TextHAlign = HAlign.Right;
            this.DisplayLayout.Bands[0].Columns["Number"].CellAppearance.TextVAlign = VAlign.Bottom;
            // Example: with isKojinOnly_ true, a cell holding 12 digits accepts no further typing.
            // Paste also reads this MaxLength to trim what it inserts.
            this.DisplayLayout.Bands[0].Columns["Number"].MaxLength = isKojinOnly_ == true ? 12 : 13;
            this.DisplayLayout.Bands[0].Columns["Number"].Width = 150;
            //削除予定日
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Header.Caption = "削除予定日";
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellActivation = D.CipherD.IsReadOnly == false ? Activation.AllowEdit : Activation.NoEdit;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellAppearance.TextHAlign = HAlign.Right;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellAppearance.TextVAlign = VAlign.Bottom;
            // Masked editor without spin buttons. CheckInputData treats its blank display as
            // ____年__月__日 and reads year, month and day at offsets 0, 5 and 8 of the text.
            EditorWithMask mask = new EditorWithMask();
            mask.SpinButtonDisplayStyle = SpinButtonDisplayStyle.None;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Editor = mask;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Disallow;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].NullText = "";
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Width = 150;

            //区分
            this.DisplayLayout.Bands[0].Columns["kubun"].Hidden = true;
            this.DisplayLayout.Bands[0].Columns["kubun"].Header.Caption = "区分";
            this.DisplayLayout.Bands[0].Columns["kubun"].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.TextVAlign = VAlign.Bottom;
            this.DisplayLayout.Bands[0].Columns["kubun"].Width = 150;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellActivation = Activation.NoEdit;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.BackColor = Color.LightGray;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.ForeColor = Color.Black;
            //エラー情報
            this.DisplayLayout.Bands[0].Columns["Bikou"].Header.Caption = "エラー情報";
            this.DisplayLayout.Bands[0].Columns["Bikou"].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.TextVAlign = VAlign.Bottom;
            this.DisplayLayout.Bands[0].Columns["Bikou"].Width = 150;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellActivation = Activation.NoEdit;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.BackColor = Color.LightGray;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.ForeColor = Color.Black;
            //備考
            this.DisplayLayout.Bands[0].Columns["Memo"].Header.Caption = "備考";
            this.DisplayLayout.Bands[0].Columns["Memo"].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["Memo"].CellAppearance.TextHAlign = HAlign.Left;
            this.DisplayLayout.Bands[0].Columns["Memo"].CellAppearance.TextVAlign = VAlign.Bottom;
            // Memo keeps at most 20 characters and starts hidden, like Key, SubKey, ViewIndex and
            // kubun.
            this.DisplayLayout.Bands[0].Columns["Memo"].MaxLength = 20;
            this.DisplayLayout.Bands[0].Columns["Memo"].Width = 280;
            this.DisplayLayout.Bands[0].Columns["Memo"].CellActivation = D.CipherD.IsReadOnly == false ? Activation.AllowEdit : Activation.NoEdit;
            this.DisplayLayout.Bands[0].Columns["Memo"].Hidden = true;
            //Gridのレイアウト
            this.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            this.DisplayLayout.Bands[0].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
            this.DisplayLayout.BorderStyle = UIElementBorderStyle.Raised;
            this.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            // A click enters edit mode with the text selected. The Enter branch in KeyDown treats
            // a fully selected text as a cue to move the caret to the end rather than leave the
            // cell.
            this.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            // Only single cells can be selected; whole rows and columns cannot.
            this.DisplayLayout.Override.SelectTypeCell = SelectType.Single;
            this.DisplayLayout.Override.ActiveRowAppearance.BackColor = new Color();
            this.DisplayLayout.Override.ActiveRowAppearance.ForeColor = new Color();
            this.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.DisplayLayout.Appearance.BorderColor = Color.Black;
            this.DisplayLayout.Override.BorderStyleHeader = UIElementBorderStyle.Raised;
            this.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Raised;
            this.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Raised;
            this.DisplayLayout.Override.CellAppearance.BorderColor = Color.Black;
            this.DisplayLayout.Override.RowAppearance.BorderColor = Color.Black;
            // The handlers below form the validation chain: CellChange filters typing,
            // BeforeExitEditMode validates and sets Key, and the activation handlers keep the
            // baseline state.
            this.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.MynumberGrid_CellDataError);
            this.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.MynumberGrid_CellChange);
            this.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.MynumberGrid_BeforeExitEditMode);
            this.KeyDown += new KeyEventHandler(MynumberGrid_KeyDown);
            this.BeforeCellActivate += new CancelableCellEventHandler(MynumberGrid_BeforeCellActivate);
            this.AfterCellActivate += new EventHandler(MynumberGrid_AfterCellActivate);
            this.GotFocus += new EventHandler(MynumberGrid_GotFocus);
            this.BeforeEnterEditMode += new CancelEventHandler(MynumberGridSozok_BeforeEnterEditMode);
        }

        /// <summary>
        /// Shows contextMenuMN while a Number cell is being edited, and the captured menu for other
        /// cells. The strip is always the captured one. Any exception, such as a null ActiveCell,
        /// leaves the menus unchanged.
        /// </summary>
        private void MynumberGridSozok_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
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
            {
            }
        }

        /// <summary>
        /// Recomputed each time the menu opens. Cut and Copy need a non-empty selection, and
        /// AllSelect is off when the whole text is already selected. If ActiveCell is null, every
        /// item is disabled.
        /// </summary>
        private void contextMenuMN_Popup(object sender, EventArgs e)
        {
            try
            {
                contextMenuMN.MenuItems["Cut"].Enabled = (ActiveCell.SelText != "");
                contextMenuMN.MenuItems["Copy"].Enabled = (ActiveCell.SelText != "");
                contextMenuMN.MenuItems["Paste"].Enabled = true;
                contextMenuMN.MenuItems["AllSelect"].Enabled = !(ActiveCell.SelText == ActiveCell.Text);

            }
            catch
            {
                contextMenuMN.MenuItems["Cut"].Enabled = false;
                contextMenuMN.MenuItems["Copy"].Enabled = false;
                contextMenuMN.MenuItems["Paste"].Enabled = false;
                contextMenuMN.MenuItems["AllSelect"].Enabled = false;
            }
        }

        /// <summary>
        /// Copies the selection, then removes the same range from the cell text. It raises both
        /// check flags so the next exit re-validates the shortened number.
        /// </summary>
        private void MenuItemCut_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(ActiveCell.SelText);
                ActiveCell.Value = ActiveCell.Text.Remove(ActiveCell.SelStart, ActiveCell.SelLength);
                isErrorCheck1 = true;
                isErrorCheck2 = true;
            }
            catch { }
        }

        /// <summary>
        /// Copies the selected text of the active cell. Failures, including a null ActiveCell, are
        /// ignored.
        /// </summary>
        private void MenuItemCopy_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(ActiveCell.SelText);
            }
            catch { }
        }

        /// <summary>
        /// Inserts only digits and never grows the cell past its MaxLength. Both check flags are
        /// raised so the next exit validates the result, and the caret is placed after the inserted
        /// digits.
        /// </summary>
        private void MenuItemPaste_Click(object sender, EventArgs e)
        {
            try
            {
                if (Clipboard.ContainsText())
                {
                    // Only the first line of multi-line clipboard text is used. The whole line
                    // must be ASCII digits; otherwise nothing is pasted.
                    string str = Clipboard.GetText().Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0];
                    if (str != "" && System.Text.RegularExpressions.Regex.IsMatch(str, @"^[0-9]+$"))
                    {
                        int start = ActiveCell.SelStart;
                        // The current selection is dropped first, so a paste over a selection
                        // replaces it.
                        string strOrg = ActiveCell.Text.Remove(start, ActiveCell.SelLength);
                        // Example: MaxLength 12, text "12345678", caret 8, clipboard "98765": room
                        // is 12 - 8 = 4, so "9876" is inserted giving "123456789876" with the
                        // caret at 12. When the remaining text already fills MaxLength, nothing
                        // happens.
                        if (strOrg.Length < ActiveCell.Column.MaxLength)
                        {
                            str = str.Substring(0, Math.Min(str.Length, ActiveCell.Column.MaxLength - strOrg.Length));
                            ActiveCell.Value = strOrg.Insert(start, str);
                            isErrorCheck1 = true;
                            isErrorCheck2 = true;
                            ActiveCell.SelStart = start + str.Length;
                        }
                    }
                }
            }
            catch { }
        }

        private void MenuItemAllSelect_Click(object sender, EventArgs e)
        {
            try
            {
                ActiveCell.SelectAll();
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the duplicate marks in Bikou for every non-empty Number. The first pass
        /// collects values seen more than once. The second pass writes ErrorDoubleCheck on those
        /// rows and clears Bikou on the others. Rows with an empty Number are left alone, and any
        /// exception stops the marking part-way.
        /// </summary>
        public void SetDoubleCheck()
        {
            List<string> exist = new List<string>();
            List<string> dbl = new List<string>();
            string val = "";
            if (!IsDoubleCheck)
            {
                return;
            }
            try
            {
                // Bounded by Uds.Rows.Count but reading the grid's Rows, so both collections are
                // assumed to index the same rows in the same order.
                for (int i = 0; i < Uds.Rows.Count; i++)
                {
                    val = Rows[i].GetCellValue("Number").ToString();
                    if (val != string.Empty)
                    {
                        // Example: numbers A, B, A give exist {A, B} and dbl {A}. Rows 0 and 2
                        // then get 重複 and row 1 is cleared.
                        if (exist.IndexOf(val) != -1)
                        {
                            if (dbl.IndexOf(val) == -1)
                            {
                                dbl.Add(val);
                            }
                        }
                        else
                        {
                            exist.Add(val);
                        }
                    }
                }
                for (int i = 0; i < Uds.Rows.Count; i++)
                {
                    val = Rows[i].GetCellValue("Number").ToString();
                    if (val != string.Empty)
                    {
                        // A row already marked ErrorNumber keeps that mark, even if it is also a
                        // duplicate.
                        if (Rows[i].GetCellValue("Bikou").ToString() == ErrorNumber)
                        {
                            continue;
                        }
                        if (dbl.IndexOf(val) == -1)
                        {
                            Rows[i].Cells["Bikou"].Value = string.Empty;
                        }
                        else
                        {
                            Rows[i].Cells["Bikou"].Value = ErrorDoubleCheck;
                        }
                    }
                }
            }
            catch { }
        }

        void MynumberGrid_GotFocus(object sender, EventArgs e)
        {
            // Entering edit mode on focus puts the user straight into typing in the active cell.
            PerformAction(UltraGridAction.EnterEditMode);
        }
        /// <summary>
        /// After a save, if a date cell is active and its text is blank or the mask placeholder
        /// while the current row still holds a DeleteDay value, that stored date is written back
        /// into the cell. AfterCellActivate is then re-run to refresh CurrentCell and oldText.
        /// Exceptions, including a null CurrentCell, are ignored.
        /// </summary>
        public void AfterSave()
        {
            try
            {
                //日付カラムのセル
                if (ActiveCell != null && ActiveCell.Column.DataType == typeof(System.DateTime))
                {
                    if (CurrentCell.Row.GetCellValue("DeleteDay") != System.DBNull.Value)
                    {
                        if (ActiveCell.Text == string.Empty || ActiveCell.Text == "____年__月__日")
                        {
                            ActiveCell.Value = CurrentCell.Row.GetCellValue("DeleteDay");
                        }
                    }
                    MynumberGrid_AfterCellActivate(null, null);
                }
            }
            catch { }
        }
        /// <summary>
        /// Linear search of uds for the first row whose VIEWIDX equals VIEWIDX_. DBNull entries
        /// never match, and the result is null when nothing matches or the lookup throws.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataRow GetUltraDataRow(int VIEWIDX_)
        {
            UltraDataRow retdatarow = null;
            object val = null;
            try
            {
                foreach (UltraDataRow row in this.uds.Rows)
                {
                    val = row["VIEWIDX"];
                    if ((val is DBNull) ? false : (((int)val) == VIEWIDX_))
                    {
                        retdatarow = row;
                        break;
                    }
                }
            }
            catch { }
            return retdatarow;
        }
        /// <summary>
        /// Records the baseline for the later checks. It sets CurrentCell, and sets oldText for
        /// change detection. For non-date cells it also sets the row's Number and VIEWIDX
        /// before-values that SetKey compares against.
        /// </summary>
        void MynumberGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                CurrentCell = ActiveCell;

                if (ActiveCell.Column.DataType == typeof(System.DateTime))
                {
                    // A blank date is stored as the mask placeholder, so CheckInputData's
                    // placeholder-stripping comparison sees blank and placeholder as equal.
                    oldText = ActiveCell.Text == string.Empty ? "____年__月__日" : ActiveCell.Text;
                }
                else
                {
                    isActiveBeforeMyNumber = CurrentCell.Row.Cells["Number"].Text;
                    isActiveBeforeVIEWIDX = CurrentCell.Row.Cells["VIEWIDX"].Text;
                    oldText = ActiveCell.Text;
                }
            }
            catch
            {
                CurrentCell = null;
            }
        }
        /// <summary>
        /// Stops activation of read-only or NoEdit cells (kubun, Bikou, or any column when CipherD
        /// is read-only). It re-activates the previous cell and re-enters edit mode, so focus stays
        /// where the user was.
        /// </summary>
        void MynumberGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.IsReadOnly ||
                    e.Cell.Column.CellActivation == Activation.NoEdit ||
                    e.Cell.Activation == Activation.NoEdit)
                {
                    e.Cancel = true;

                    if (CurrentCell != null)
                    {
                        CurrentCell.Activate();
                        if (CurrentCell.Column.Key == "Number" || CurrentCell.Column.Key == "DeleteDay")
                        {
                            // IME is turned off for Number and DeleteDay, so keystrokes arrive
                            // directly rather than through composition.
                            this.ImeMode = ImeMode.Disable;
                        }
                        PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                }
                else
                {
                    if (e.Cell.Column.Key == "Number" || e.Cell.Column.Key == "DeleteDay")
                    {
                        this.ImeMode = ImeMode.Disable;
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Hooked but takes no action; the event arguments keep their defaults.
        /// </summary>
        void MynumberGrid_CellDataError(object sender, CellDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Runs on each keystroke in a Number cell. It raises both check flags and rewrites the
        /// value with only the characters 0 to 9 kept. Example: "12a-3" becomes "123".
        /// </summary>
        void MynumberGrid_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                if (ActiveCell.Column.Key == "Number")
                {
                    isErrorCheck1 = true;
                    isErrorCheck2 = true;
                    StringBuilder buf = new StringBuilder();
                    string str = ActiveCell.Text;
                    for (int i = 0; i < str.Length; i++)
                    {
                        char val = str[i];
                        // Tested against one character at a time, so the pattern matches only when
                        // that character is an ASCII digit.
                        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@".*[\u0030-\u0039].*");
                        if (regex.IsMatch(val.ToString()))
                        {
                            buf.Append(val.ToString());
                        }
                    }
                    ActiveCell.Value = buf.ToString();
                }
            }
            catch { }
        }
        /// <summary>
        /// Clears the current activation, focuses the grid and starts editing the Number cell of
        /// the first visible row. Any failure, such as an empty grid, is ignored.
        /// </summary>
        public void SetFocus()
        {
            try
            {
                this.ActiveCell = null;
                this.ActiveRow = null;
                this.Focus();
                Rows[SearchFirstKey].Cells["Number"].Activate();
                PerformAction(UltraGridAction.EnterEditMode);
            }
            catch { }
        }
        /// <summary>
        /// Index of the first row that is not hidden. It is 0 when Rows is null or every row is
        /// hidden.
        /// </summary>
        private int SearchFirstKey
        {
            get
            {
                if (Rows == null)
                {
                    return 0;
                }
                foreach (UltraGridRow row in Rows)
                {
                    if (row.Hidden == false)
                    {
                        return row.Index;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// True for any length other than 12 or 13, and for any CheckNumber result other than
        /// CheckNumResult.正常. The boolean argument is true for 13 characters and false for 12, and
        /// the error code returned through err is discarded.
        /// </summary>
        private bool IsNumberErr(string myNumber_)
        {
            bool ret = false;
            int error = 0;
            if (myNumber_.Length == 13)
            {
                if (CheckDigit.CheckNumber(myNumber_, true, ref error) != CheckDigit.CheckNumResult.正常)
                {
                    ret = true;
                }
            }
            else if (myNumber_.ToString().Length == 12)
            {
                if (CheckDigit.CheckNumber(myNumber_, false, ref error) != CheckDigit.CheckNumResult.正常)
                {
                    ret = true;
                }
            }
            else
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// A failed check cancels the exit so the user stays in the cell. SetKey runs either way;
        /// by this point CheckInputData's finally has lowered isCheckNow, so SetKey is not blocked
        /// by it.
        /// </summary>
        private void MynumberGrid_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            e.Cancel = CheckInputData() == false;
            SetKey();
        }

        /// <summary>
        /// Validates the active cell and returns false to reject it. It returns true when no cell
        /// is current or active. Number text must be at least 12 digits, pass the check digit and,
        /// with IsDoubleCheck on, be unique. DeleteDay text must parse as a date. Other columns
        /// always pass. Each failure shows a message, sets isErr and may write Bikou.
        /// </summary>
        public bool CheckInputData()
        {
            if (CurrentCell == null)
            {
                return true;
            }
            if (ActiveCell == null)
            {
                return true;
            }
            // Refreshes the VIEWIDX before-value from the active row, so SetKey recognises the
            // same row after this check.
            if (ActiveCell.Column.Key == "Number") isActiveBeforeVIEWIDX = ActiveRow.Cells["VIEWIDX"].Text;

            bool doubleCheck = false;
            try
            {
                isCheckNow = true;
                isErr = false;
                if (ActiveCell.Column.Key == "Number")
                {
                    if (ActiveCell.Text != "")
                    {
                        string number = ActiveCell.Text;
                        int index = ActiveRow.Index;
                        isActiveBeforeMyNumber = number;
                        // Checked on every exit, even without an edit. Example: "12345678901" (11
                        // digits) gets 番号誤り and message M155 with "12".
                        if (number.Length < 12)
                        {
                            ActiveRow.Cells["Bikou"].Value = ErrorNumber;
                            dataManager.MessageMan.MessageShow("M155", "12");
                            isErr = true;
                            return false;
                        }
                        // Runs only after an edit. On failure both flags are cleared, so a second
                        // attempt to leave the unchanged cell passes and the 番号誤り mark stays in
                        // Bikou.
                        if (isErrorCheck1)
                        {
                            bool numberErr = false;
                            int err = 0;
                            if (number.Length == 13)
                            {
                                numberErr = (CheckDigit.CheckNumber(number, true, ref err) != CheckDigit.CheckNumResult.正常);
                            }
                            else if (number.Length == 12)
                            {
                                numberErr = (CheckDigit.CheckNumber(number, false, ref err) != CheckDigit.CheckNumResult.正常);
                            }
                            if (numberErr)
                            {
                                ActiveRow.Cells["Bikou"].Value = ErrorNumber;
                                isErrorCheck1 = false;
                                isErrorCheck2 = false;
                                SetDoubleCheck();
                                isErr = true;
                                dataManager.MessageMan.MessageShow("M135");
                                return false;
                            }
                            else if (ActiveRow.Cells["Bikou"].Text == ErrorNumber)
                            {
                                ActiveRow.Cells["Bikou"].Value = string.Empty;
                            }
                        }
                        if (isErrorCheck2)
                        {
                            // With duplicate checking off, the method returns here with the flags
                            // still raised and without calling SetDoubleCheck.
                            if (!IsDoubleCheck)
                            {
                                return true;
                            }
                            bool found = false;
                            // Counts non-empty data-source rows whose Number equals the entered
                            // text, and treats a second match as a duplicate, showing M176.
                            for (int i = 0; i < Uds.Rows.Count; i++)
                            {
                                if (string.IsNullOrEmpty(Uds.Rows[i].GetCellValue("Number").ToString()) == false)
                                {
                                    if (Uds.Rows[i].GetCellValue("Number").ToString() == number)
                                    {
                                        if (found)
                                        {
                                            isErrorCheck1 = false;
                                            isErrorCheck2 = false;
                                            SetDoubleCheck();
                                            isErr = true;
                                            dataManager.MessageMan.MessageShow("M176");
                                            return false;
                                        }
                                        else
                                        {
                                            found = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // An emptied number clears any error text in Bikou for this row.
                        ActiveRow.Cells["Bikou"].Value = string.Empty;
                    }
                    // Reached only when the Number passes. The flags drop and the duplicate marks
                    // of all rows are rebuilt, which can clear marks on other rows once this
                    // number changes.
                    isErrorCheck1 = false;
                    isErrorCheck2 = false;
                    SetDoubleCheck();
                }
                else if (ActiveCell.Column.Key == "DeleteDay")
                {
                    // Leaving a date or other cell clears the before-values, so SetKey, which only
                    // acts on a Number CurrentCell, cannot pair them with a later row.
                    isActiveBeforeMyNumber = string.Empty;
                    isActiveBeforeVIEWIDX = string.Empty;
                    if (ActiveCell.Text != "____年__月__日" && ActiveCell.Text != "")
                    {
                        string tmp = ActiveCell.Text;
                        // The mask text is read at fixed offsets. Blank year becomes "0" and blank
                        // month or day becomes "01". Example: "2030年__月__日" is tried as
                        // "2030年01月01日".
                        string strYear = tmp.Substring(0, 4);
                        string strMonth = tmp.Substring(5, 2);
                        string strDay = tmp.Substring(8, 2);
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
                        string formatValue = strYear.Replace("_", "") + "年" + strMonth.Replace("_", "") + "月" + strDay.Replace("_", "") + "日";
                        DateTime outDT;
                        // On success the normalised text is written back as the value. On failure
                        // M158 is shown and the cell is emptied.
                        if (DateTime.TryParse(formatValue, out outDT))
                        {
                            ActiveCell.Value = formatValue;
                        }
                        else
                        {
                            dataManager.MessageMan.MessageShow("M158");
                            ActiveCell.Value = null;
                            isErr = true;
                            return false;
                        }
                    }
                    else
                    {
                        ActiveCell.Value = null;
                    }
                }
                else
                {
                    isActiveBeforeMyNumber = string.Empty;
                    isActiveBeforeVIEWIDX = string.Empty;
                }
                return true;
            }
            catch
            {
                // Any exception rejects the input and cancels the exit.
                return false;
            }
            finally
            {
                // Runs on every path out of the try, including early rejections. When CipherD is
                // editable, it sets Modified if the text differs from oldText. For dates the
                // placeholder is stripped first, so going from blank to placeholder is not a
                // change.
                if (!dataManager.CipherD.IsReadOnly && doubleCheck == false)
                {
                    if (ActiveCell.Column.DataType == typeof(System.DateTime))
                    {
                        if (oldText.Replace("____年__月__日", "") != ActiveCell.Text.Replace("____年__月__日", ""))
                        {
                            dataManager.CipherD.Modified = true;
                        }
                    }
                    else
                    {
                        if (oldText != ActiveCell.Text)
                        {
                            dataManager.CipherD.Modified = true;
                        }
                    }
                }
                // The baseline moves to the current text even when the check failed, so a rejected
                // edit is not counted again on the next check.
                oldText = ActiveCell.Text;
                isCheckNow = false;
            }
        }

        /// <summary>
        /// Keeps the row's Key in step with its Number after a check. Key becomes the row's tempid
        /// once the number has at least 12 digits, and is emptied when the number is cleared. It
        /// does nothing during a check, without a current cell, when the DataManager is read-only,
        /// or for columns other than Number.
        /// </summary>
        public void SetKey()
        {
            string key = string.Empty;
            string tempId = string.Empty;
            string tempNum = string.Empty;
            string myNumber = string.Empty;
            if (isCheckNow)
            {
                return;
            }
            if (CurrentCell == null)
            {
                return;
            }
            if (dataManager.IsReadOnly == true)
            {
                return;
            }
            if (CurrentCell.Column.Key == "Number")
            {
                try
                {

                    //VIEWIDXの比較
                    if (CurrentCell.Row.Cells["VIEWIDX"].Text == isActiveBeforeVIEWIDX)
                    {
                        // Raised while Key is written, so a nested call returns early. With no
                        // tempnumber, a cleared cell empties Key only if the row had a number
                        // before. With a tempnumber, a cleared cell always empties Key.
                        isCheckNow = true;
                        key = CurrentCell.Row.Cells["Key"].Text;
                        tempId = CurrentCell.Row.Cells["tempid"].Text;
                        tempNum = CurrentCell.Row.Cells["tempnumber"].Text;
                        //現在値の取得
                        myNumber = CurrentCell.Row.Cells["Number"].Text;
                        //テンポラリが空の場合
                        if (tempNum == string.Empty)
                        {
                            //セルの値が空でない
                            if (CurrentCell.Text != string.Empty)
                            {
                                //入力値が12桁以上の場合
                                if (myNumber.Length >= 12)
                                {
                                    //連動キーにテンポラリを代入する
                                    CurrentCell.Row.Cells["Key"].Value = tempId;
                                }
                            }
                            else if (isActiveBeforeMyNumber != string.Empty)
                            {
                                //番号がなかった場合は、連動キーを削除する
                                CurrentCell.Row.Cells["Key"].Value = string.Empty;
                            }
                        }
                        else
                        {
                            //テキストが空だった場合は、連動キーを削除
                            if (CurrentCell.Text == string.Empty)
                            {
                                CurrentCell.Row.Cells["Key"].Value = string.Empty;
                            }
                            if (CurrentCell.Text != string.Empty && myNumber.Length >= 12)
                            {
                                CurrentCell.Row.Cells["Key"].Value = tempId;
                            }
                        }
                        isCheckNow = false;
                    }
                }
                catch { }
            }

        }


        /// <summary>
        /// Requires unmanaged-code permission from callers on frameworks that enforce code access
        /// security.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // In a Number cell, paste, copy and cut keys go through contextMenuMN's handlers so
            // the digit filter and length limit apply. The key is always consumed, even when the
            // item is disabled.
            if (ActiveCell != null && ActiveCell.Column.Key == "Number")
            {
                if (((keyData & Keys.Control) == Keys.Control && (keyData & Keys.KeyCode) == Keys.V) ||
                    ((keyData & Keys.Shift) == Keys.Shift && (keyData & Keys.KeyCode) == Keys.Insert))
                {
                    // Enabled values change only in the popup handler. They keep the state from
                    // the last time the menu opened, and are true before it has ever opened.
                    if (contextMenuMN.MenuItems["Paste"].Enabled)
                    {
                        contextMenuMN.MenuItems["Paste"].PerformClick();
                    }
                    return true;
                }
                else if ((keyData & Keys.Control) == Keys.Control && (keyData & Keys.KeyCode) == Keys.C)
                {
                    if (contextMenuMN.MenuItems["Copy"].Enabled && ActiveCell.SelText != "")
                    {
                        contextMenuMN.MenuItems["Copy"].PerformClick();
                    }
                    return true;
                }
                else if ((keyData & Keys.Control) == Keys.Control && (keyData & Keys.KeyCode) == Keys.X)
                {
                    if (contextMenuMN.MenuItems["Cut"].Enabled && ActiveCell.SelText != "")
                    {
                        contextMenuMN.MenuItems["Cut"].PerformClick();
                    }
                    return true;
                }

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Navigation for Number and DeleteDay cells. Each move first leaves edit mode, which runs
        /// CheckInputData. It moves only if that check did not set isErr, then re-enters edit mode,
        /// so a rejected cell stays active.
        /// </summary>
        void MynumberGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (ActiveCell.Column.Key == "Number" || ActiveCell.Column.Key == "DeleteDay")
                {
                    switch (e.KeyCode)
                    {
                        // Up and Down move to the cell above or below after the exit check.
                        case Keys.Up:
                            PerformAction(UltraGridAction.ExitEditMode);
                            if (!isErr)
                            {
                                PerformAction(UltraGridAction.AboveCell);
                            }
                            PerformAction(UltraGridAction.EnterEditMode);
                            e.Handled = true;
                            break;
                        case Keys.Down:
                            PerformAction(UltraGridAction.ExitEditMode);
                            if (!isErr)
                            {
                                PerformAction(UltraGridAction.BelowCell);
                            }
                            PerformAction(UltraGridAction.EnterEditMode);
                            e.Handled = true;
                            break;
                        case Keys.Enter:
                            // With the whole text selected, as after a click, Enter only moves the
                            // caret to the end. Otherwise Shift+Enter moves up and Enter moves
                            // down.
                            if (ActiveCell.EditorResolved.SelectionLength != 0 &&
                                ActiveCell.EditorResolved.TextLength == ActiveCell.EditorResolved.SelectionLength)
                            {
                                ActiveCell.SelStart = ActiveCell.EditorResolved.TextLength;
                                //カーソルを一番後ろに持っていく
                            }
                            else
                            {
                                if (e.Modifiers == Keys.Shift)
                                {
                                    PerformAction(UltraGridAction.ExitEditMode);
                                    if (!isErr)
                                    {
                                        PerformAction(UltraGridAction.AboveCell);
                                    }
                                }
                                else
                                {
                                    PerformAction(UltraGridAction.ExitEditMode);
                                    if (!isErr)
                                    {
                                        PerformAction(UltraGridAction.BelowCell);
                                    }
                                }
                                PerformAction(UltraGridAction.EnterEditMode);
                            }
                            e.Handled = true;
                            break;
                        // Right moves to the next cell only when the caret, or the end of the
                        // selection, is at the end of the text; otherwise it moves within the
                        // text.
                        case Keys.Right:
                            if (ActiveCell.EditorResolved.TextLength == ActiveCell.EditorResolved.SelectionStart + ActiveCell.EditorResolved.SelectionLength && e.Handled == false)
                            {
                                PerformAction(UltraGridAction.ExitEditMode);
                                if (!isErr)
                                {
                                    PerformAction(UltraGridAction.NextCellByTab);
                                }
                                PerformAction(UltraGridAction.EnterEditMode);
                                e.Handled = true;
                            }
                            break;
                        // Left moves to the previous cell only when the caret is at position 0.
                        case Keys.Left:
                            if (ActiveCell.EditorResolved.SelectionStart == 0)
                            {
                                PerformAction(UltraGridAction.ExitEditMode);
                                if (!isErr)
                                {
                                    PerformAction(UltraGridAction.PrevCellByTab);
                                }
                                PerformAction(UltraGridAction.EnterEditMode);
                                e.Handled = true;
                            }
                            break;
                        // Escape is marked handled, so the grid's own Escape handling is skipped
                        // for these cells.
                        case Keys.Escape:
                            e.Handled = true;
                            break;
                        default:
                            break;
                    }
                }
                // Cleared after every key, so an error affects only the key that triggered the
                // check.
                isErr = false;
            }
            catch { }
        }

        /// <summary>
        /// Disposes the components container before the base grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }
}
