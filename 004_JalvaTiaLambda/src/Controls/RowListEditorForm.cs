/*
 * Edits the cell layout of a Row as two blocks of comma-separated text, with one line per fixed
 * cell and one line per cell. On Load the form writes Row.FixedCells and Row.Cells out as padded
 * text. SetRowData parses that text back, swaps it into the row and resizes controls; Refresh, OK
 * and file loading each call it and then refresh Row and RowList. The text built at Load is kept
 * in FixedCells and Cells, and IsRefresh decides whether FormClosed writes that snapshot back into
 * the row. Save and Load move both blocks to and from a CSV file split by two marker lines,
 * converting some characters when the encoding is not UTF-8.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace JalvaTia.Lambda.Controls
{
    public class RowListEditorForm : Form
    {
        /// <summary>
        /// Marker line that starts the fixed-cell block in a saved file. The reader compares it
        /// after Trim, so surrounding spaces on the marker line are tolerated.
        /// </summary>
        private const string FIXED_CELLS = "*** FIXED_CELLS ***";
        /// <summary>
        /// Marker line that starts the cell block. Lines that come before either marker are ignored
        /// on load.
        /// </summary>
        private const string CELLS = "*** CELLS ***";
        /// <summary>
        /// Set true by Refresh and by loading a file, and false by OK. When it is still true at
        /// close, the text captured at Load is put back, so a previewed edit is undone unless OK
        /// was pressed afterwards.
        /// </summary>
        private bool IsRefresh;
        /// <summary>
        /// Snapshot of textBox_Cell taken at the end of Load. FormClosed re-parses it to undo a
        /// previewed edit.
        /// </summary>
        private string Cells;
        /// <summary>
        /// Snapshot of textBox_FixedCell taken at the end of Load, used in the same way as Cells.
        /// </summary>
        private string FixedCells;
        /// <summary>
        /// Must be set before the form is shown. Every apply path calls its Refresh, and SetRowData
        /// calls its SetControlSize when Row is not a Rows.
        /// </summary>
        public RowList RowList;
        /// <summary>
        /// Must be set before the form is shown, because Load reads its FixedCells and Cells
        /// straight away.
        /// </summary>
        public Row Row;

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer1;
        private Button button_Refresh;
        private Button button_Cancel;
        private Button button_OK;
        private Button button_Save;
        private Button button_Load;
        private TabControl tabControl1;
        private TabPage tabFixedCell;
        private TabPage tabCell;
        private TextBox textBox_FixedCell;
        private TextBox textBox_Cell;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;

        public RowListEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces both text boxes with the sections of a CSV file, then applies them to Row at
        /// once, the same way Refresh does, and sets IsRefresh as Refresh does.
        /// </summary>
        private void button_Load_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Only one of the two section flags is true at a time. Each marker switches
                    // the target text box for the lines that follow it.
                    bool FixedCellFlg = false;
                    bool CellEditorFlg = false;
                    // A null encoding ends the handler before either text box is cleared, so the
                    // current text stays.
                    System.Text.Encoding enc = UtilityJEncoding.GetEncoding(openFileDialog1.FileName, this);
                    if (enc == null) return;
                    textBox_FixedCell.Text = string.Empty;
                    textBox_Cell.Text = string.Empty;
                    StreamReader sr = new StreamReader(openFileDialog1.FileName, enc);

                    string str;
                    while ((str = sr.ReadLine()) != null)
                    {
                        // A file with several blocks of the same kind appends them to one text box
                        // in file order.
                        if (str.Trim() == FIXED_CELLS)
                        {
                            FixedCellFlg = true;
                            CellEditorFlg = false;
                        }
                        else if (str.Trim() == CELLS)
                        {
                            FixedCellFlg = false;
                            CellEditorFlg = true;
                        }
                        else if (FixedCellFlg)
                        {
                            // A newline is added only once the box already has text. Blank lines
                            // at the start of a block are therefore dropped, while blank lines
                            // later in the block are kept.
                            if (!string.IsNullOrEmpty(textBox_FixedCell.Text))
                                textBox_FixedCell.Text += Environment.NewLine;
                            // Fixed-cell lines from a non-UTF-8 file go through
                            // SozokuTokusyuMojiChange, and then "m3" becomes "㎥". This reverses
                            // the substitution Save makes for "㎥". Cell lines are never converted.
                            if (enc == Encoding.UTF8)
                                textBox_FixedCell.Text += str;
                            else                        //UTF-8以外ならば特殊文字変換
                            {
                                str = ControlsManager.GetInstance().SozokuTokusyuMojiChange(str);
                                textBox_FixedCell.Text += str.Replace("m3", "㎥");
                            }
                        }
                        else if (CellEditorFlg)
                        {
                            if (!string.IsNullOrEmpty(textBox_Cell.Text))
                                textBox_Cell.Text += Environment.NewLine;
                            textBox_Cell.Text += str;
                        }
                    }
                    sr.Close();

                    // Applies the loaded text at once. If parsing throws, the outer catch shows
                    // the message, the text boxes keep the file's text and IsRefresh is left
                    // unchanged.
                    SetRowData();
                    this.Row.Refresh();
                    this.RowList.Refresh();
                    IsRefresh = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("読込中にエラーが発生しました。データを確認してください！" + Environment.NewLine + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Writes the FIXED_CELLS marker, each fixed-cell line, the CELLS marker and each cell
        /// line, in that order, to the chosen file, overwriting it. This is the layout the load
        /// handler reads back. Nothing is parsed or validated here, so malformed lines are saved as
        /// typed.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            string str = string.Empty;
            try
            {
                //文字コード非依存版
                UtilityJEncoding.SaveDialogResult r = UtilityJEncoding.ShowCommonSaveFileDialog(saveFileDialog1, this);
                // A false Result means the dialog was cancelled, and nothing is written.
                if (r.Result)
                {
                    StreamWriter sw = new StreamWriter(r.FileName, false, r.SaveEncoding);
                    sw.WriteLine(FIXED_CELLS);
                    foreach (string s in textBox_FixedCell.Lines)
                    {
                        // Only fixed-cell lines are converted, and only when the save encoding is
                        // not UTF-8. Circled characters are replaced through SozokReplaceMoji and
                        // "㎥" becomes "m3". For example "㉑Ⓐ 5㎥" is written as "○21○A 5m3". Cell
                        // lines are always written unchanged.
                        if (r.SaveEncoding == Encoding.UTF8)
                            sw.WriteLine(s);
                        else
                        {
                            str = s;
                            str = SozokReplaceMoji(str);
                            sw.WriteLine(str.Replace("㎥", "m3"));
                        }
                    }
                    sw.WriteLine(CELLS);
                    foreach (string s in textBox_Cell.Lines)
                        sw.WriteLine(s);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存中にエラーが発生しました。データを確認してください！" + Environment.NewLine + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Returns the input with each circled number 21 to 50, circled katakana and circled Latin
        /// letter replaced by "○" followed by the plain number or letter. Every other character is
        /// copied unchanged. The string is read one UTF-16 unit at a time, which works because
        /// every character matched is a single unit. An empty input gives an empty string. Example:
        /// "㊵ⓑ" gives "○40○b". Nothing maps "○" back, so a file saved this way loads with "○21"
        /// rather than "㉑".
        /// </summary>
        private string SozokReplaceMoji(string InStr_)
        {
            string str = string.Empty;
            string moji = string.Empty;
            for (int i = 0; i < InStr_.Length; i++)
            {
                moji = InStr_.Substring(i, 1);
                switch (moji)
                {
                    case "㉑":
                        str += "○21";
                        break;
                    case "㉒":
                        str += "○22";
                        break;
                    case "㉓":
                        str += "○23";
                        break;
                    case "㉔":
                        str += "○24";
                        break;
                    case "㉕":
                        str += "○25";
                        break;
                    case "㉖":
                        str += "○26";
                        break;
                    case "㉗":
                        str += "○27";
                        break;
                    case "㉘":
                        str += "○28";
                        break;
                    case "㉙":
                        str += "○29";
                        break;
                    case "㉚":
                        str += "○30";
                        break;
                    case "㉛":
                        str += "○31";
                        break;
                    case "㉜":
                        str += "○32";
                        break;
                    case "㉝":
                        str += "○33";
                        break;
                    case "㉞":
                        str += "○34";
                        break;
                    case "㉟":
                        str += "○35";
                        break;
                    case "㊱":
                        str += "○36";
                        break;
                    case "㊲":
                        str += "○37";
                        break;
                    case "㊳":
                        str += "○38";
                        break;
                    case "㊴":
                        str += "○39";
                        break;
                    case "㊵":
                        str += "○40";
                        break;
                    case "㊶":
                        str += "○41";
                        break;
                    case "㊷":
                        str += "○42";
                        break;
                    case "㊸":
                        str += "○43";
                        break;
                    case "㊹":
                        str += "○44";
                        break;
                    case "㊺":
                        str += "○45";
                        break;
                    case "㊻":
                        str += "○46";
                        break;
                    case "㊼":
                        str += "○47";
                        break;
                    case "㊽":
                        str += "○48";
                        break;
                    case "㊾":
                        str += "○49";
                        break;
                    case "㊿":
                        str += "○50";
                        break;
                    case "㋐":
                        str += "○ア";
                        break;
                    case "㋑":
                        str += "○イ";
                        break;
                    case "㋒":
                        str += "○ウ";
                        break;
                    case "㋓":
                        str += "○エ";
                        break;
                    case "㋔":
                        str += "○オ";
                        break;
                    case "㋕":
                        str += "○カ";
                        break;
                    case "㋖":
                        str += "○キ";
                        break;
                    case "㋗":
                        str += "○ク";
                        break;
                    case "㋘":
                        str += "○ケ";
                        break;
                    case "㋙":
                        str += "○コ";
                        break;
                    case "㋚":
                        str += "○サ";
                        break;
                    case "㋛":
                        str += "○シ";
                        break;
                    case "㋜":
                        str += "○ス";
                        break;
                    case "㋝":
                        str += "○セ";
                        break;
                    case "㋞":
                        str += "○ソ";
                        break;
                    case "㋟":
                        str += "○タ";
                        break;
                    case "㋠":
                        str += "○チ";
                        break;
                    case "㋡":
                        str += "○ツ";
                        break;
                    case "㋢":
                        str += "○テ";
                        break;
                    case "㋣":
                        str += "○ト";
                        break;
                    case "㋤":
                        str += "○ナ";
                        break;
                    case "㋥":
                        str += "○ニ";
                        break;
                    case "㋦":
                        str += "○ヌ";
                        break;
                    case "㋧":
                        str += "○ネ";
                        break;
                    case "㋨":
                        str += "○ノ";
                        break;
                    case "㋩":
                        str += "○ハ";
                        break;
                    case "㋪":
                        str += "○ヒ";
                        break;
                    case "㋫":
                        str += "○フ";
                        break;
                    case "㋬":
                        str += "○ヘ";
                        break;
                    case "㋭":
                        str += "○ホ";
                        break;
                    case "㋮":
                        str += "○マ";
                        break;
                    case "㋯":
                        str += "○ミ";
                        break;
                    case "㋰":
                        str += "○ム";
                        break;
                    case "㋱":
                        str += "○メ";
                        break;
                    case "㋲":
                        str += "○モ";
                        break;
                    case "㋳":
                        str += "○ヤ";
                        break;
                    case "㋴":
                        str += "○ユ";
                        break;
                    case "㋵":
                        str += "○ヨ";
                        break;
                    case "㋶":
                        str += "○ラ";
                        break;
                    case "㋷":
                        str += "○リ";
                        break;
                    case "㋸":
                        str += "○ル";
                        break;
                    case "㋹":
                        str += "○レ";
                        break;
                    case "㋺":
                        str += "○ロ";
                        break;
                    case "㋻":
                        str += "○ワ";
                        break;
                    case "㋾":
                        str += "○ヲ";
                        break;
                    case "Ⓐ":
                        str += "○A";
                        break;
                    case "Ⓑ":
                        str += "○B";
                        break;
                    case "Ⓒ":
                        str += "○C";
                        break;
                    case "Ⓓ":
                        str += "○D";
                        break;
                    case "Ⓔ":
                        str += "○E";
                        break;
                    case "Ⓕ":
                        str += "○F";
                        break;
                    case "Ⓖ":
                        str += "○G";
                        break;
                    case "Ⓗ":
                        str += "○H";
                        break;
                    case "Ⓘ":
                        str += "○I";
                        break;
                    case "Ⓙ":
                        str += "○J";
                        break;
                    case "Ⓚ":
                        str += "○K";
                        break;
                    case "Ⓛ":
                        str += "○L";
                        break;
                    case "Ⓜ":
                        str += "○M";
                        break;
                    case "Ⓝ":
                        str += "○N";
                        break;
                    case "Ⓞ":
                        str += "○O";
                        break;
                    case "Ⓟ":
                        str += "○P";
                        break;
                    case "Ⓠ":
                        str += "○Q";
                        break;
                    case "Ⓡ":
                        str += "○R";
                        break;
                    case "Ⓢ":
                        str += "○S";
                        break;
                    case "Ⓣ":
                        str += "○T";
                        break;
                    case "Ⓤ":
                        str += "○U";
                        break;
                    case "Ⓥ":
                        str += "○V";
                        break;
                    case "Ⓦ":
                        str += "○W";
                        break;
                    case "Ⓧ":
                        str += "○X";
                        break;
                    case "Ⓨ":
                        str += "○Y";
                        break;
                    case "Ⓩ":
                        str += "○Z";
                        break;
                    case "ⓐ":
                        str += "○a";
                        break;
                    case "ⓑ":
                        str += "○b";
                        break;
                    case "ⓒ":
                        str += "○c";
                        break;
                    case "ⓓ":
                        str += "○d";
                        break;
                    case "ⓔ":
                        str += "○e";
                        break;
                    case "ⓕ":
                        str += "○f";
                        break;
                    case "ⓖ":
                        str += "○g";
                        break;
                    case "ⓗ":
                        str += "○h";
                        break;
                    case "ⓘ":
                        str += "○i";
                        break;
                    case "ⓙ":
                        str += "○j";
                        break;
                    case "ⓚ":
                        str += "○k";
                        break;
                    case "ⓛ":
                        str += "○l";
                        break;
                    case "ⓜ":
                        str += "○m";
                        break;
                    case "ⓝ":
                        str += "○n";
                        break;
                    case "ⓞ":
                        str += "○o";
                        break;
                    case "ⓟ":
                        str += "○p";
                        break;
                    case "ⓠ":
                        str += "○q";
                        break;
                    case "ⓡ":
                        str += "○r";
                        break;
                    case "ⓢ":
                        str += "○s";
                        break;
                    case "ⓣ":
                        str += "○t";
                        break;
                    case "ⓤ":
                        str += "○u";
                        break;
                    case "ⓥ":
                        str += "○v";
                        break;
                    case "ⓦ":
                        str += "○w";
                        break;
                    case "ⓧ":
                        str += "○x";
                        break;
                    case "ⓨ":
                        str += "○y";
                        break;
                    case "ⓩ":
                        str += "○z";
                        break;
                    // Any character not listed, including an existing "○", passes through
                    // unchanged.
                    default:
                        str += moji;
                        break;
                }
            }
            return str;
        }

        /// <summary>
        /// Applies the text and clears IsRefresh, so FormClosed keeps the edit instead of restoring
        /// the snapshot. If SetRowData throws, the form stays open, IsRefresh keeps its previous
        /// value and the row is unchanged.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                SetRowData();
                this.Row.Refresh();
                this.RowList.Refresh();
                IsRefresh = false;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("データ反映中にエラーが発生しました。データを確認してください！" + Environment.NewLine + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Closing raises FormClosed. If a Refresh or file load happened earlier, that handler
        /// rolls the row back to the text captured at Load.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Previews the edit on the live row. Setting IsRefresh means the preview is undone at
        /// close unless OK is pressed afterwards.
        /// </summary>
        private void button_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                SetRowData();
                this.Row.Refresh();
                this.RowList.Refresh();
                IsRefresh = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("再描画中にエラーが発生しました。データを確認してください！" + Environment.NewLine + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Rebuilds Row.FixedCells and Row.Cells from the two text boxes. All lines are parsed
        /// before either collection is cleared. If short.Parse or a cast fails, the exception is
        /// rethrown and the row keeps its cells.
        /// </summary>
        private void SetRowData()
        {
            try
            {
                // Fixed-cell lines need at least 12 comma fields. Fields 0 to 10 are trimmed and
                // parsed, and fields 11 onward are joined again with commas, so the text may
                // itself contain commas and is not trimmed. Example: " 10, 20,100, 30, 16, 0, 1,
                // 0, 0, 1, 0,A,B" gives Location (10,20), Size (100,30), WordWrap true, BorderOff
                // false and Text "A,B". Lines with fewer fields, such as blank ones, are skipped
                // without error.
                FixedCellCollection fixedCells = new FixedCellCollection();
                for (int lineCount = 0; lineCount < textBox_FixedCell.Lines.Length; lineCount++)
                {
                    string[] Str = textBox_FixedCell.Lines[lineCount].Split(',');
                    if (Str.Length >= 12)
                    {
                        FixedCell Ob = new FixedCell();
                        Ob.Location = new Point(short.Parse(Str[0].Trim()), short.Parse(Str[1].Trim()));
                        Ob.Size = new Size(short.Parse(Str[2].Trim()), short.Parse(Str[3].Trim()));
                        Ob.Alignment = (ContentAlignment)short.Parse(Str[4].Trim());
                        Ob.Evenness = (Evenness)short.Parse(Str[5].Trim());
                        // Each flag field is false only for exactly "0" after trimming. Any other
                        // value, including an empty field, gives true.
                        Ob.WordWrap = (Str[6].Trim() == "0") ? false : true;
                        Ob.Slash = (CrossBorderStyle)short.Parse(Str[7].Trim());
                        Ob.BorderOff = (Str[8].Trim() == "0") ? false : true;
                        Ob.ForeColor = (LaColorIndex)short.Parse(Str[9].Trim());
                        Ob.BackColor = (LaColorIndex)short.Parse(Str[10].Trim());
                        Ob.Text = string.Empty;
                        for (int i = 11; i < Str.Length; i++)
                        {
                            if (i != 11)
                                Ob.Text += ",";
                            Ob.Text += Str[i];
                        }
                        fixedCells.Add(Ob);
                    }
                }
                // Cell lines must split into exactly 26 fields, or they are skipped silently. A
                // comma inside a name therefore drops the whole line. Numeric fields go through
                // short.Parse, so text or a value outside -32768 to 32767 throws. String fields
                // are trimmed, which removes the padding that Load adds.
                CellCollection cells = new CellCollection();
                for (int lineCount = 0; lineCount < textBox_Cell.Lines.Length; lineCount++)
                {
                    string[] Str = textBox_Cell.Lines[lineCount].Split(',');
                    if (Str.Length == 26)
                    {
                        Cell Ob = new Cell();
                        Ob.FieldName = Str[0].Trim();
                        Ob.Location = new Point(short.Parse(Str[1].Trim()), short.Parse(Str[2].Trim()));
                        Ob.Size = new Size(short.Parse(Str[3].Trim()), short.Parse(Str[4].Trim()));
                        Ob.MaxInt = short.Parse(Str[5].Trim());
                        Ob.MaxDec = short.Parse(Str[6].Trim());
                        Ob.Alignment = (ContentAlignment)short.Parse(Str[7].Trim());
                        Ob.Attribute = (FieldAttribute)short.Parse(Str[8].Trim());
                        Ob.ValueType = (ValueType)short.Parse(Str[9].Trim());
                        Ob.CommaOff = (Str[10].Trim() == "0") ? false : true;
                        Ob.StringNum = (Str[11].Trim() == "0") ? false : true;
                        Ob.HalfNum = (Str[12].Trim() == "0") ? false : true;
                        Ob.MultiLine = (Str[13].Trim() == "0") ? false : true;
                        Ob.MaxLine = short.Parse(Str[14].Trim());
                        Ob.ImeMode = (ImeMode)short.Parse(Str[15].Trim());
                        Ob.Editable = (Str[16].Trim() == "0") ? false : true;
                        Ob.BorderOff = (Str[17].Trim() == "0") ? false : true;
                        Ob.ControlType = (CellControl)short.Parse(Str[18].Trim());
                        Ob.Control = Str[19].Trim();
                        Ob.MovePrev = Str[20].Trim();
                        Ob.MoveNext = Str[21].Trim();
                        Ob.MoveRight = Str[22].Trim();
                        Ob.MoveLeft = Str[23].Trim();
                        Ob.MoveUp = Str[24].Trim();
                        Ob.MoveDown = Str[25].Trim();
                        cells.Add(Ob);
                    }
                }
                // This point is reached only after both collections parsed, so the row's cells are
                // never left half replaced.
                this.Row.FixedCells.Clear();
                this.Row.FixedCells.AddRange(fixedCells);
                this.Row.Cells.Clear();
                this.Row.Cells.AddRange(cells);
                // A Rows instance sizes its own controls; any other row has RowList do it.
                if (this.Row is Rows)
                    (this.Row as Rows).SetControlSize();
                else
                    this.RowList.SetControlSize();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes each fixed cell and cell as one comma line, in the field order SetRowData reads,
        /// so an unedited text re-parses to the same values. Numbers and names are left-padded so
        /// that columns line up in the fixed-width font. Enum values are written as their short
        /// casts, and flags as " 1" or " 0".
        /// </summary>
        private void RowEditorForm_Load(object sender, EventArgs e)
        {
            try
            {
                textBox_FixedCell.Text = string.Empty;
                foreach (FixedCell Ob in this.Row.FixedCells)
                {
                    // The newline is added before the try, so an item whose formatting throws
                    // leaves a blank line. SetRowData then skips it, which drops that item on the
                    // next apply.
                    if (!string.IsNullOrEmpty(textBox_FixedCell.Text))
                        textBox_FixedCell.Text += Environment.NewLine;
                    try
                    {
                        string Str = string.Empty;
                        Str += Ob.Location.X.ToString().PadLeft(4) + ",";
                        Str += Ob.Location.Y.ToString().PadLeft(4) + ",";
                        Str += Ob.Size.Width.ToString().PadLeft(4) + ",";
                        Str += Ob.Size.Height.ToString().PadLeft(4) + ",";
                        Str += ((short)Ob.Alignment).ToString().PadLeft(4) + ",";
                        Str += ((short)Ob.Evenness).ToString().PadLeft(2) + ",";
                        Str += (Ob.WordWrap ? " 1" : " 0") + ",";
                        Str += ((short)Ob.Slash).ToString().PadLeft(2) + ",";
                        Str += (Ob.BorderOff ? " 1" : " 0") + ",";
                        Str += ((short)Ob.ForeColor).ToString().PadLeft(2) + ",";
                        Str += ((short)Ob.BackColor).ToString().PadLeft(2) + ",";
                        // Text is appended raw as the last field, which is why SetRowData rejoins
                        // everything from field 11 onward.
                        Str += (Ob.Text);
                        textBox_FixedCell.Text += Str;
                    }
                    catch
                    {
                    }
                }
                textBox_Cell.Text = string.Empty;
                foreach (Cell Ob in this.Row.Cells)
                {
                    if (!string.IsNullOrEmpty(textBox_Cell.Text))
                        textBox_Cell.Text += Environment.NewLine;
                    try
                    {
                        string Str = string.Empty;
                        // PadLeft throws on a null FieldName or on a null Control or Move field.
                        // The catch below then skips that cell.
                        Str += Ob.FieldName.PadLeft(20) + ",";
                        Str += Ob.Location.X.ToString().PadLeft(4) + ",";
                        Str += Ob.Location.Y.ToString().PadLeft(4) + ",";
                        Str += Ob.Size.Width.ToString().PadLeft(4) + ",";
                        Str += Ob.Size.Height.ToString().PadLeft(4) + ",";
                        Str += Ob.MaxInt.ToString().PadLeft(3) + ",";
                        Str += Ob.MaxDec.ToString().PadLeft(2) + ",";
                        Str += ((short)Ob.Alignment).ToString().PadLeft(4) + ",";
                        Str += ((short)Ob.Attribute).ToString().PadLeft(2) + ",";
                        Str += ((short)Ob.ValueType).ToString().PadLeft(2) + ",";
                        Str += (Ob.CommaOff ? " 1" : " 0") + ",";
                        Str += (Ob.StringNum ? " 1" : " 0") + ",";
                        Str += (Ob.HalfNum ? " 1" : " 0") + ",";
                        Str += (Ob.MultiLine ? " 1" : " 0") + ",";
                        Str += Ob.MaxLine.ToString().PadLeft(4) + ",";
                        Str += ((short)Ob.ImeMode).ToString().PadLeft(3) + ",";
                        Str += (Ob.Editable ? " 1" : " 0") + ",";
                        Str += (Ob.BorderOff ? " 1" : " 0") + ",";
                        Str += ((short)Ob.ControlType).ToString().PadLeft(2) + ",";
                        Str += (Ob.Control).PadLeft(15) + ",";
                        Str += (Ob.MovePrev).PadLeft(20) + ",";
                        Str += (Ob.MoveNext).PadLeft(20) + ",";
                        Str += (Ob.MoveRight).PadLeft(20) + ",";
                        Str += (Ob.MoveLeft).PadLeft(20) + ",";
                        Str += (Ob.MoveUp).PadLeft(20) + ",";
                        Str += (Ob.MoveDown).PadLeft(20);
                        textBox_Cell.Text += Str;
                    }
                    catch
                    {
                    }
                }
                // Snapshot of the text exactly as first shown. FormClosed restores it when a
                // preview is still pending.
                FixedCells = textBox_FixedCell.Text;
                Cells = textBox_Cell.Text;
            }
            catch(Exception ex)
            {
                MessageBox.Show("描画中にエラーが発生しました。データを確認してください！" + Environment.NewLine + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Runs on every close path, including OK. After OK, IsRefresh is false and nothing
        /// happens. Otherwise the Load snapshot is put back in both boxes and re-applied, and only
        /// Row is refreshed here. If the snapshot fails to parse, the message is shown and the row
        /// keeps the previewed cells.
        /// </summary>
        private void RowEditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (IsRefresh)
                {
                    textBox_FixedCell.Text = FixedCells;
                    textBox_Cell.Text = Cells;
                    SetRowData();
                    this.Row.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラーが発生しました。データを確認してください！" + Environment.NewLine + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Releases the designer components and then the form.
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
        /// Builds the layout. A fixed 58-pixel top panel holds the Load, Save, OK, Cancel and
        /// Refresh buttons, and below it two tabs each hold a multiline text box. WordWrap is off
        /// so that each record stays on one visual line. The Cancel button also carries
        /// DialogResult.Cancel. Both file dialogs filter for .csv files. The Load and FormClosed
        /// handlers are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.button_Refresh = new Button();
            this.button_Cancel = new Button();
            this.button_OK = new Button();
            this.button_Save = new Button();
            this.button_Load = new Button();
            this.tabControl1 = new TabControl();
            this.tabFixedCell = new TabPage();
            this.textBox_FixedCell = new TextBox();
            this.tabCell = new TabPage();
            this.textBox_Cell = new TextBox();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabFixedCell.SuspendLayout();
            this.tabCell.SuspendLayout();
            this.SuspendLayout();
            //
            // splitContainer1
            //
            this.splitContainer1.BackColor = Color.Azure;
            this.splitContainer1.BorderStyle = BorderStyle.Fixed3D;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.BackColor = Color.Azure;
            this.splitContainer1.Panel1.Controls.Add(this.button_Refresh);
            this.splitContainer1.Panel1.Controls.Add(this.button_Cancel);
            this.splitContainer1.Panel1.Controls.Add(this.button_OK);
            this.splitContainer1.Panel1.Controls.Add(this.button_Save);
            this.splitContainer1.Panel1.Controls.Add(this.button_Load);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new Size(919, 561);
            this.splitContainer1.SplitterDistance = 58;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            //
            // button_Refresh
            //
            this.button_Refresh.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.button_Refresh.Location = new Point(462, 16);
            this.button_Refresh.Name = "button_Refresh";
            this.button_Refresh.Size = new Size(75, 23);
            this.button_Refresh.TabIndex = 4;
            this.button_Refresh.Text = "Refresh";
            this.button_Refresh.UseVisualStyleBackColor = true;
            this.button_Refresh.Click += new EventHandler(this.button_Refresh_Click);
            //
            // button_Cancel
            //
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.button_Cancel.Location = new Point(351, 16);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "ｷｬﾝｾﾙ";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            //
            // button_OK
            //
            this.button_OK.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.button_OK.Location = new Point(242, 16);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(75, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            //
            // button_Save
            //
            this.button_Save.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.button_Save.Location = new Point(134, 16);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new Size(75, 23);
            this.button_Save.TabIndex = 1;
            this.button_Save.Text = "保存";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new EventHandler(this.button_Save_Click);
            //
            // button_Load
            //
            this.button_Load.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.button_Load.Location = new Point(28, 16);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new Size(75, 23);
            this.button_Load.TabIndex = 0;
            this.button_Load.Text = "読込";
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new EventHandler(this.button_Load_Click);
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabFixedCell);
            this.tabControl1.Controls.Add(this.tabCell);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(915, 498);
            this.tabControl1.TabIndex = 0;
            //
            // tabFixedCell
            //
            this.tabFixedCell.BorderStyle = BorderStyle.FixedSingle;
            this.tabFixedCell.Controls.Add(this.textBox_FixedCell);
            this.tabFixedCell.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.tabFixedCell.Location = new Point(4, 21);
            this.tabFixedCell.Name = "tabFixedCell";
            this.tabFixedCell.Padding = new Padding(3);
            this.tabFixedCell.Size = new Size(907, 473);
            this.tabFixedCell.TabIndex = 0;
            this.tabFixedCell.Text = "FixedCell";
            this.tabFixedCell.UseVisualStyleBackColor = true;
            //
            // textBox_FixedCell
            //
            this.textBox_FixedCell.BackColor = Color.White;
            this.textBox_FixedCell.Dock = DockStyle.Fill;
            this.textBox_FixedCell.Font = new Font("ＭＳ ゴシック", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.textBox_FixedCell.ForeColor = Color.Black;
            this.textBox_FixedCell.ImeMode = ImeMode.Off;
            this.textBox_FixedCell.Location = new Point(3, 3);
            this.textBox_FixedCell.Multiline = true;
            this.textBox_FixedCell.Name = "textBox_FixedCell";
            this.textBox_FixedCell.ScrollBars = ScrollBars.Both;
            this.textBox_FixedCell.Size = new Size(899, 465);
            this.textBox_FixedCell.TabIndex = 0;
            this.textBox_FixedCell.WordWrap = false;
            //
            // tabCell
            //
            this.tabCell.BorderStyle = BorderStyle.FixedSingle;
            this.tabCell.Controls.Add(this.textBox_Cell);
            this.tabCell.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.tabCell.Location = new Point(4, 21);
            this.tabCell.Name = "tabCell";
            this.tabCell.Padding = new Padding(3);
            this.tabCell.Size = new Size(907, 473);
            this.tabCell.TabIndex = 1;
            this.tabCell.Text = "Cell";
            this.tabCell.UseVisualStyleBackColor = true;
            //
            // textBox_Cell
            //
            this.textBox_Cell.BackColor = Color.White;
            this.textBox_Cell.Dock = DockStyle.Fill;
            this.textBox_Cell.Font = new Font("ＭＳ ゴシック", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Cell.ForeColor = Color.Black;
            this.textBox_Cell.ImeMode = ImeMode.Off;
            this.textBox_Cell.Location = new Point(3, 3);
            this.textBox_Cell.Multiline = true;
            this.textBox_Cell.Name = "textBox_Cell";
            this.textBox_Cell.ScrollBars = ScrollBars.Both;
            this.textBox_Cell.Size = new Size(899, 465);
            this.textBox_Cell.TabIndex = 0;
            this.textBox_Cell.WordWrap = false;
            //
            // openFileDialog1
            //
            this.openFileDialog1.Filter = "csvファイル(*.csv)|*.csv";
            this.openFileDialog1.Title = "ファイルの読込";
            //
            // saveFileDialog1
            //
            this.saveFileDialog1.Filter = "csvファイル(*.csv)|*.csv";
            this.saveFileDialog1.Title = "ファイルの保存";
            //
            // RowListEditorForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(919, 561);
            this.Controls.Add(this.splitContainer1);
            this.Name = "RowListEditorForm";
            this.Text = "RowListEditor";
            this.FormClosed += new FormClosedEventHandler(this.RowEditorForm_FormClosed);
            this.Load += new EventHandler(this.RowEditorForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabFixedCell.ResumeLayout(false);
            this.tabFixedCell.PerformLayout();
            this.tabCell.ResumeLayout(false);
            this.tabCell.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
