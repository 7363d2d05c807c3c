/*
 * Runs a two-screen dialog that imports rows from a chosen .xlsx workbook into the KOB5601 table.
 * The reference button picks the file and saves its folder in settings, and SetInitialDirectory
 * offers that folder on the next pick. The execute button checks that a path is set and that the
 * file exists, then calls ImportProc. ImportProc fills a schema copy of the table through a
 * reflection-loaded reader and copies the C-prefixed columns into trailing blank rows or new rows,
 * found via GetMaxRowIndex, GetMaxRowViewIndex and GetDataRow. It then renumbers VIEWIDX, and on
 * success SetControl switches to the completion panel, whose state decides the result returned
 * when the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;
using System.Reflection;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 医療費集計フォーム取込のクラスです。
    /// </summary>
    public class Dialog_KOB560 : FormDialogBaseShotoku
    {
        /// <summary>表示の種類</summary>
        private enum DispType
        {
            /// <summary>取込画面</summary>
            dispLoad,

            /// <summary>完了画面</summary>
            dispEnd
        }

        /// <summary>表示の種類</summary>
        private DispType dispType;

        /// <summary>
        /// Disposed in Dispose only when InitializeComponent or other code has assigned it; it
        /// stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonFileSelect;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelFilePath;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Dialog_KOB560()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the passed managers; ImportProc reads its table through j and reports errors
        /// through MessageManKobetu, so this constructor must be used for an import to work.
        /// </summary>
        public Dialog_KOB560(DataManager dataManager_, MessageManager messageManager_)
        {
            InitializeComponent();

            j = dataManager_;
            this.MessageManKobetu = messageManager_;
        }

        protected override void BeforeLoadFormSetting()
        {
            // Scales the 704x454 design size by the window's DPI relative to 96, e.g. at 144 DPI
            // it becomes 1056x681, so the scaled layout is never cut below its designed size.
            var dpi = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;
            this.MinimumSize = new Size((int)(704f * dpi / 96), (int)(454f * dpi / 96)); // 最小サイズをフォームデザイン時のサイズに定義
            this.Size = new Size((int)(704f * dpi / 96), (int)(454f * dpi / 96));
        }

        /// <summary>
        /// フォームのロード完了時の処理を定義します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dialog_KOB560_Load(object sender, EventArgs e)
        {
            // Starts on the import screen, which also clears the path label that
            // InitializeComponent filled from resources, so buttonOK_Click sees an empty path
            // until a file is chosen.
            this.SetControl(DispType.dispLoad);
        }

        /// <summary>
        /// フォームの表示完了時の処理を設定します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dialog_KOB560_Shown(object sender, EventArgs e)
        {
            // Gives the file selection button focus once the form is shown, so the first key press
            // acts on choosing a file.
            this.buttonFileSelect.Select();
        }

        /// <summary>
        /// コントロールの表示・非表示を制御します。
        /// </summary>
        /// <param name="type_">表示種類</param>
        private void SetControl(DispType type_)
        {
            // panel1 and panel2 are both docked Fill in the same group box, so only the Visible
            // flags decide which screen is seen; dispType is updated here and later read by
            // FormClosing.
            switch (type_)
            {
                case DispType.dispLoad:
                    { 
                        this.dispType = DispType.dispLoad;
                        this.panel1.Visible = true;
                        this.panel2.Visible = false;

                        this.buttonOK.Visible = true;
                        // None keeps the dialog open after Execute is clicked, so buttonOK_Click
                        // can validate and import and then switch screens itself.
                        this.buttonOK.DialogResult = DialogResult.None;
                        this.buttonOK.Text = "実行(&X)";

                        this.buttonCancel.Visible = true;
                        this.buttonCancel.DialogResult = DialogResult.Cancel;
                        this.buttonCancel.Text = "キャンセル";

                        this.labelFilePath.Text = "";
                        this.buttonHelp.Visible = true;
                        break;
                    }
                case DispType.dispEnd:
                    {
                        this.dispType = DispType.dispEnd;
                        this.panel1.Visible = false;
                        this.panel2.Visible = true;

                        // Execute is hidden on the completion screen, so the import cannot run
                        // twice from the same dialog.
                        this.buttonOK.Visible = false;
                        this.buttonOK.Text = "実行(&X)";

                        this.buttonCancel.Visible = true;
                        // Once the import has finished, the cancel button becomes a Close button
                        // that returns OK to the caller.
                        this.buttonCancel.DialogResult = DialogResult.OK;
                        this.buttonCancel.Text = "閉じる(&C)";
                        
                        buttonHelp.Visible = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// [参照]ボタンのクリック動作を定義します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFileSelect_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog selctFileDialog = new OpenFileDialog())
            {
                selctFileDialog.FileName = string.Empty;
                // Only .xlsx files are offered; the path label is changed only when the user
                // confirms, so cancelling keeps any earlier choice.
                selctFileDialog.Filter = "Excelファイル (*.xlsx)|*.xlsx";
                selctFileDialog.InitialDirectory = this.SetInitialDirectory();
                if (selctFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.labelFilePath.Text = selctFileDialog.FileName;
                    // The chosen folder is written back to settings, and SetInitialDirectory reads
                    // it as the starting folder for the next selection.
                    this.ConfigManager.Setting.ShotokuSetting.IryohiExcelDataDirectory = Path.GetDirectoryName(this.labelFilePath.Text);
                }
            }
        }
        /// <summary>
        /// [参照]ボタンで開くファイル選択画面の「フォルダ」を設定します。
        /// </summary>
        /// <returns>[参照]ボタンで開くファイル選択画面の「フォルダ」</returns>
        private string SetInitialDirectory()
        {
            // Returns the saved folder when it is usable, or otherwise the folder from
            // RootDirectoryResetProc; an empty or null setting also falls back.
            string directory = this.ConfigManager.Setting.ShotokuSetting.IryohiExcelDataDirectory;

            try
            {
                FileSystemError folderError = FSManager.FolderCheck(directory);
                // FolderCheck returns bit flags, and any one of the four masked flags being set
                // counts as an unusable folder.
                if (string.IsNullOrEmpty(directory) || (folderError & (FileSystemError.NotExists | FileSystemError.NotExistsFile | FileSystemError.NotFoundLetter | FileSystemError.NotUnit)) != 0) // フォルダが存在しない、ファイルを除外、ドライブの準備ができていない、ドライブがないのいずれかのエラーをフォルダでチェック
                {
                    directory = ShotokuUtility.RootDirectoryResetProc(); // 一旦リセットしたマイドキュメントを取得
                }
            }
            catch
            {
                // 何もしない
            }
            return directory;
        }

        /// <summary>
        /// [OK(実行)]ボタンのクリック動作を定義します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The path label is reset to an empty string on the import screen, so an empty label
            // means no file has been picked.
            if (this.labelFilePath.Text == "")        // ファイル参照で取り込むファイルが選ばれていないとき
            {
                // Detail display is switched on only for this message and switched off again, so
                // other messages shown through the same manager keep their normal form.
                this.MessageManKobetu.IsDetailMessageDisp = true;
                this.MessageManKobetu.MessageShow("SHOTOKU066");
                this.MessageManKobetu.IsDetailMessageDisp = false;
                return;
            }
            // Also catches a file that was deleted or a drive that was removed after selection;
            // the message passes the path and an explanation as its two arguments.
            if (!File.Exists(this.labelFilePath.Text))
            {
                string errMes = "指定されたファイルは取込できません。" + Environment.NewLine + "ファイルが存在しない、ドライブの準備ができていない等を確認してください。";
                this.MessageManKobetu.IsDetailMessageDisp = true;
                this.MessageManKobetu.MessageShow("SHOTOKU067", new string[] { this.labelFilePath.Text, errMes });
                this.MessageManKobetu.IsDetailMessageDisp = false;
                return;
            }

            // The screen switches only when ImportProc returns true, including when the file held
            // no usable rows; on failure the user stays on the import screen to pick again.
            if (this.ImportProc())
            {
                this.SetControl(DispType.dispEnd);
            }
        }

        /// <summary>
        /// 明細の取込を行います。
        /// </summary>
        /// <returns>明細の取込成否</returns>
        private bool ImportProc()
        {
            DataTable dTable_ = null;
            DataRow dRow;
            bool retOK = true;

            try
            {
                // FileShare.ReadWrite lets the workbook be opened even while another process has
                // it open for writing.
                using (FileStream excelFileStream = new FileStream(this.labelFilePath.Text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    dTable_ = j.T.Tables["KOB5601"];
                    // Clone copies only the columns, so the reader fills a table with the same
                    // column names, and the copy loop can index source rows by each target
                    // column's name.
                    DataTable sourceTable = dTable_.Clone();

                    // The reader is loaded from FendevioClosedXml.dll in the startup folder and
                    // called through reflection. Any exception thrown inside Read therefore
                    // arrives wrapped in a TargetInvocationException, which the catch block
                    // unwraps.
                    object excelReaderObject = Assembly.LoadFile(Path.Combine(Application.StartupPath, "FendevioClosedXml.dll")).CreateInstance("JalvaTia.FendevioClosedXml.ExcelReaderIryohi");
                    excelReaderObject.GetType().GetMethod("Read").Invoke(excelReaderObject, new object[] { excelFileStream, sourceTable });

                    // An empty workbook returns success without touching the table; the finally
                    // block still sets InvokeEvent to true.
                    if (sourceTable.Rows.Count == 0)
                    {
                        return true;
                    }

                    // The row count from before the import is passed to GetDataRow unchanged, so
                    // rows appended during the loop are never treated as reusable blank rows.
                    int srcRowsCnt = dTable_.Rows.Count;
                    int maxRowIndex = this.GetMaxRowIndex(dTable_);
                    int maxViewIndex = (int)dTable_.Compute("MAX(VIEWIDX)", "");

                    // Returns the VIEWIDX of the last source row with data, or 0 if every row is
                    // blank, so trailing blank rows in the workbook are not imported.
                    int maxSrcViewIndex = GetMaxRowViewIndex(sourceTable);
                    if (maxSrcViewIndex == 0)
                    {
                        return true;
                    }

                    // InvokeEvent is off for the whole copy and renumbering and is set back to
                    // true in finally, whether the import succeeds or fails.
                    j.InvokeEvent = false;

                    // Rows come in VIEWIDX order up to the last filled one; blank rows between
                    // filled rows are kept, so gaps in the workbook carry over to the table.
                    foreach (DataRow sourceRows in sourceTable.Select(string.Format("VIEWIDX <= {0}", maxSrcViewIndex), "VIEWIDX"))
                    {
                        dRow = GetDataRow(dTable_, ref maxRowIndex, ref maxViewIndex, srcRowsCnt);

                        dRow.BeginEdit();
                        foreach (DataColumn dCol in dTable_.Columns)
                        {
                            // Only columns whose names start with "C" are copied, so VIEWIDX and
                            // other columns of a reused row keep their values.
                            if (dCol.ColumnName.StartsWith("C"))
                            {
                                switch (dCol.ColumnName)
                                {
                                    case "C1":
                                        // 固定長を超える場合は切り出し
                                        dRow[dCol.ColumnName] = ShotokuUtility.StringCut((string)sourceRows[dCol.ColumnName], 16);
                                        break;
                                    case "C4":
                                        // 固定長を超える場合は切り出し
                                        dRow[dCol.ColumnName] = ShotokuUtility.StringCut((string)sourceRows[dCol.ColumnName], 40);
                                        break;
                                    default:
                                        dRow[dCol.ColumnName] = sourceRows[dCol.ColumnName];
                                        break;
                                }
                            }
                        }
                        dRow.EndEdit();
                    }

                    // 取込元と同行数でレイアウト（スクロール要素）を維持
                    if (dTable_ != null && this.GetMaxRowIndex(dTable_) + 1 >= dTable_.Rows.Count)
                    {
                        DataRow addRow = dTable_.NewRow();

                        addRow.BeginEdit();
                        addRow["VIEWIDX"] = (int)dTable_.Compute("MAX(VIEWIDX)", "") + 1;
                        addRow.EndEdit();

                        dTable_.Rows.Add(addRow);
                    }

                    // Renumbers every row 1, 2, 3… in its current VIEWIDX order, closing gaps; for
                    // example 1, 2, 5, 9 become 1, 2, 3, 4.
                    int dispCount = 0;
                    foreach (DataRow row_ in dTable_.Select("", "VIEWIDX"))
                    {
                        row_.BeginEdit();
                        row_["VIEWIDX"] = ++dispCount;
                        row_.EndEdit();
                    }
                }
            }
            catch (Exception exc)
            {
                this.MessageManKobetu.IsDetailMessageDisp = true;
                if (exc is TargetInvocationException)
                {
                    this.MessageManKobetu.MessageShow("SHOTOKU067", new string[] { this.labelFilePath.Text, exc.InnerException.Message });
                }
                else
                {
                    // Errors raised outside the reflected call, such as opening the file or
                    // reading the table, are shown with the detail string built by LambdaException
                    // instead of only the message.
                    this.MessageManKobetu.MessageShow("SHOTOKU067", new string[] { this.labelFilePath.Text, new LambdaException(exc.Message, exc).GetExceptionDetailString() });
                }
                this.MessageManKobetu.IsDetailMessageDisp = false;
                retOK = false;
            }
            finally
            {
                j.InvokeEvent = true;
            }

            return retOK;
        }

        /// <summary>
        /// 対象テーブルの一番下でデータが入っているコントロールがあるデータ行のインデックスを取得します。
        /// </summary>
        /// <returns>一番下でデータが入っているコントロールがあるデータ行のインデックス</returns>
        private int GetMaxRowIndex(DataTable dataTable_)
        {
            // Scans rows from the bottom in VIEWIDX order and returns the position in that sorted
            // array, not the VIEWIDX value, of the first row with any C column that is not empty.
            // It returns -1 when every row is empty.
            DataRow[] dataRows_ = dataTable_.Select("", "VIEWIDX");

            for (int i = dataRows_.Length - 1; i >= 0; i--)
            {
                DataRow row = dataRows_[i];
                foreach (DataColumn dataColumn in dataTable_.Columns)
                {
                    if (dataColumn.ColumnName.StartsWith("C"))
                    {
                        if (dataColumn.DataType.Equals(typeof(short)) || dataColumn.DataType.Equals(typeof(int)) || dataColumn.DataType.Equals(typeof(long)))
                        {
                            // Integer columns count as empty only when equal to zero of their own
                            // type; DBNull does not equal zero, so a null number counts as data.
                            if (row[dataColumn.ColumnName].Equals(Convert.ChangeType(0, dataColumn.DataType)))
                            {
                                continue;
                            }
                            return i;
                        }
                        if (dataColumn.DataType.Equals(typeof(decimal)))
                        {
                            if (row[dataColumn.ColumnName].Equals(decimal.Zero))
                            {
                                continue;
                            }
                            return i;
                        }
                        if (dataColumn.DataType.Equals(typeof(string)))
                        {
                            // For strings, DBNull turns into an empty string here, so null and ""
                            // both count as empty.
                            if (string.IsNullOrEmpty(row[dataColumn.ColumnName].ToString()))
                            {
                                continue;
                            }
                            return i;
                        }
                        if (dataColumn.DataType.Equals(typeof(byte)))
                        {
                            // A byte column counts as data only when non-zero; C columns of other
                            // types, such as dates or booleans, are never checked.
                            if (!row[dataColumn.ColumnName].Equals((byte)0))
                            {
                                return i;
                            }
                        }
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// 対象テーブルの一番下でデータが入っているコントロールがあるデータ行の表示インデックスを取得します。
        /// </summary>
        /// <returns>一番下でデータが入っているコントロールがあるデータ行の表示インデックス</returns>
        private int GetMaxRowViewIndex(DataTable dataTable_)
        {
            // Uses the same emptiness rules as GetMaxRowIndex but returns the row's VIEWIDX value,
            // and 0 instead of -1 when no row has data.
            DataRow[] dataRows_ = dataTable_.Select("", "VIEWIDX");

            for (int i = dataRows_.Length - 1; i >= 0; i--)
            {
                DataRow row = dataRows_[i];
                foreach (DataColumn dataColumn in dataTable_.Columns)
                {
                    if (dataColumn.ColumnName.StartsWith("C"))
                    {
                        if (dataColumn.DataType.Equals(typeof(short)) || dataColumn.DataType.Equals(typeof(int)) || dataColumn.DataType.Equals(typeof(long)))
                        {
                            if (row[dataColumn.ColumnName].Equals(Convert.ChangeType(0, dataColumn.DataType)))
                            {
                                continue;
                            }
                            return (int)row["VIEWIDX"];
                        }
                        if (dataColumn.DataType.Equals(typeof(decimal)))
                        {
                            if (row[dataColumn.ColumnName].Equals(decimal.Zero))
                            {
                                continue;
                            }
                            return (int)row["VIEWIDX"];
                        }
                        if (dataColumn.DataType.Equals(typeof(string)))
                        {
                            if (string.IsNullOrEmpty(row[dataColumn.ColumnName].ToString()))
                            {
                                continue;
                            }
                            return (int)row["VIEWIDX"];
                        }
                        if (dataColumn.DataType.Equals(typeof(byte)))
                        {
                            if (!row[dataColumn.ColumnName].Equals((byte)0))
                            {
                                return (int)row["VIEWIDX"];
                            }
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// 取込む明細内容を設定するデータ行を取得します。
        /// </summary>
        /// <param name="dataTable_">取込む明細内容を設定するデータ行が存在するテーブル</param>
        /// <param name="maxRowIdx_">データが設定された最大インデックス</param>
        /// <param name="maxViewIdx_">明細表示行のインデックス</param>
        /// <param name="rowsCount_">対象テーブルの行数</param>
        /// <returns>取込む明細内容を設定するデータ行</returns>
        private System.Data.DataRow GetDataRow(DataTable dataTable_, ref int maxRowIdx_, ref int maxViewIdx_, int rowsCount_)
        {
            DataRow curDataRow;

            // Reuses the next existing row after the last filled one while there is one; otherwise
            // it appends a new row. For example, with 5 rows and data up to position 1, the first
            // three imports fill positions 2 to 4, and the fourth appends a row with VIEWIDX one
            // above the current maximum.
            if (rowsCount_ > maxRowIdx_ + 1)
            {
                // The rows are re-sorted on every call; appended rows get higher VIEWIDX values,
                // so the positions of the existing rows stay the same.
                DataRow[] dataRows = dataTable_.Select("", "VIEWIDX");

                curDataRow = dataRows[++maxRowIdx_];
            }
            else
            {
                curDataRow = dataTable_.NewRow();
                curDataRow.BeginEdit();
                // Both counters are passed by ref, so each call advances them and consecutive new
                // rows get increasing VIEWIDX values.
                curDataRow["VIEWIDX"] = ++maxViewIdx_;
                curDataRow.EndEdit();
                dataTable_.Rows.Add(curDataRow);
            }

            return curDataRow;
        }

        /// <summary>
        /// [ヘルプ]ボタンのクリック動作を定義します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(ShowHelp.ShotokuKeyPdfHelp.TorikomiIryohi);
        }

        /// <summary>
        /// F1キーのキーダウン動作を定義します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dialog_KOB560_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // F1 runs the same help handler as the help button.
                this.buttonHelp_Click(sender, e);
            }
        }
        private void Dialog_KOB560_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by any means returns OK after the import has completed and Cancel before it,
            // whatever DialogResult the buttons set.
            this.DialogResult = (this.dispType == DispType.dispEnd ? DialogResult.OK : DialogResult.Cancel);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and the handler wiring; the base class's buttons and group boxes are
        /// only adjusted here. panel1 and panel2 overlap in the same area, and the 704x454 minimum
        /// size matches the values scaled in BeforeLoadFormSetting.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dialog_KOB560));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonFileSelect = new System.Windows.Forms.Button();
            this.labelFilePath = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelResult = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Controls.Add(this.panel2);
            this.ultraGroupBox1.Size = new System.Drawing.Size(688, 327);
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 365);
            this.ultraGroupBox7.Size = new System.Drawing.Size(688, 50);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(572, 10);
            this.buttonCancel.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOK.Location = new System.Drawing.Point(461, 10);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "実行(&X)";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.TabIndex = 3;
            ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(688, 38);
            this.titleLabel.Text = "医療費集計フォームの取込";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.labelDescription);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(686, 326);
            this.panel1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonFileSelect);
            this.groupBox1.Controls.Add(this.labelFilePath);
            this.groupBox1.Location = new System.Drawing.Point(36, 166);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(621, 135);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "取込ファイル名";
            // 
            // buttonFileSelect
            // 
            this.buttonFileSelect.Location = new System.Drawing.Point(25, 58);
            this.buttonFileSelect.Name = "buttonFileSelect";
            this.buttonFileSelect.Size = new System.Drawing.Size(95, 30);
            this.buttonFileSelect.TabIndex = 0;
            this.buttonFileSelect.Text = "参照(&W)";
            this.buttonFileSelect.UseVisualStyleBackColor = true;
            this.buttonFileSelect.Click += new System.EventHandler(this.buttonFileSelect_Click);
            // 
            // labelFilePath
            // 
            this.labelFilePath.Location = new System.Drawing.Point(142, 22);
            this.labelFilePath.Name = "labelFilePath";
            this.labelFilePath.Size = new System.Drawing.Size(472, 102);
            this.labelFilePath.TabIndex = 4;
            this.labelFilePath.Text = resources.GetString("labelFilePath.Text");
            this.labelFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(32, 20);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(625, 120);
            this.labelDescription.TabIndex = 5;
            this.labelDescription.Text = "「医療費集計フォーム」の取込を行います。\r\n[参照(W)]ボタンをクリックして取込するファイルを指定し、[実行(X)]ボタンをクリックしてください。\r\n\r\n※「医療費集計フォーム」は国税庁から提供されている「Excelブック(拡張子「.xlsx」)」の\r\n\u3000データで、「医療費集計フォーム」以外のファイルは取込対象外です。\r\n※既存の入力内容を残したまま、最下位行に明細内容を取込みます。";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelResult);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(686, 326);
            this.panel2.TabIndex = 3;
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Location = new System.Drawing.Point(41, 33);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(295, 20);
            this.labelResult.TabIndex = 0;
            this.labelResult.Text = "医療費集計フォームの取込が正常に完了しました。";
            // 
            // Dialog_KOB560
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(688, 415);
            this.MinimumSize = new System.Drawing.Size(704, 454);
            this.Name = "Dialog_KOB560";
            this.Text = "医療費集計フォームの取込";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Dialog_KOB560_FormClosing);
            this.Load += new System.EventHandler(this.Dialog_KOB560_Load);
            this.Shown += new System.EventHandler(this.Dialog_KOB560_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_KOB560_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
