using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

using Hand;
using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Lambda.Controls {
/// <summary>
/// RowEditorForm の概要の説明です。
/// </summary>
public class RowEditorForm : System.Windows.Forms.Form
{
    #region 定数
    /// <summary>
    /// Marker lines that split the saved file into its two sections. Load compares each trimmed
    /// line against them to switch sections, and Save writes each one before its section, so both
    /// methods must keep the same text.
    /// </summary>
    private const string FIXED_CELLS = "*** FIXED_CELLS ***";
    private const string CELLS = "*** CELLS ***";
    #endregion

    #region メンバー
    /// <summary>
    /// Set when Refresh or Load has already pushed the text boxes into Row. FormClosed reads it to
    /// decide whether to put the opening snapshot back. OK clears it so the applied data stays.
    /// </summary>
    private bool IsRefresh;
    /// <summary>
    /// Snapshot of the Cell box text as first formatted in RowEditorForm_Load. FormClosed restores
    /// it when IsRefresh is set.
    /// </summary>
    private string Cells;
    private string FixedCells;
    /// <summary>
    /// Must be assigned before the form is shown, because RowEditorForm_Load reads it to fill both
    /// text boxes.
    /// </summary>
    public Row Row;
    #endregion

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.Button button_Refresh;
    private System.Windows.Forms.Button button_Cancel;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Save;
    private System.Windows.Forms.Button button_Load;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabFixedCell;
    private System.Windows.Forms.TabPage tabCell;
    private System.Windows.Forms.TextBox textBox_FixedCell;
    private System.Windows.Forms.TextBox textBox_Cell;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;

		public RowEditorForm()
		{
			InitializeComponent();	
		}

		private void button_Load_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (openFileDialog1.ShowDialog() != DialogResult.OK) { return; }

				bool fixedCells = false;
				bool cells = false;

				// A null encoding ends the load before the text boxes are cleared, so the current
				// text stays untouched.
				Encoding enc = UtilityJEncoding.GetEncoding(openFileDialog1.FileName, this);
				if (enc == null) { return; }
				textBox_FixedCell.Text = string.Empty;
				textBox_Cell.Text = string.Empty;

				StreamReader sr = new StreamReader(openFileDialog1.FileName, enc);
				string line;
				// Lines before the first marker belong to neither section and are dropped. A later
				// marker switches the target box, so sections may appear in either order.
				while ((line = sr.ReadLine()) != null)
				{
					if (line.Trim() == FIXED_CELLS)
					{
						fixedCells =  true;
						cells = false;
					}
					else if (line.Trim() == CELLS)
					{
						fixedCells = false;
						cells = true;
					}
					else if (fixedCells)
					{
						// A newline is added only when the box already holds text, so the lines
						// are joined with no leading or trailing blank line.
						if (!string.IsNullOrEmpty(textBox_FixedCell.Text)) { textBox_FixedCell.Text += Environment.NewLine; }
						if (enc == Encoding.UTF8)
						{
							textBox_FixedCell.Text += line;
						}
						else
						{
							// For files not read as UTF-8, fixed-cell lines go through this
							// conversion and "m3" becomes "㎥". Save reverses the "㎥" replacement
							// for the same case.
							line = ControlsManager.GetInstance().SozokuTokusyuMojiChange(line);
							textBox_FixedCell.Text += line.Replace("m3", "㎥");
						}
					}
					else if (cells)
					{
						if (!string.IsNullOrEmpty(textBox_Cell.Text)) { textBox_Cell.Text += Environment.NewLine; }
						textBox_Cell.Text += line;
					}
				}
				sr.Close();
				// Loading a file applies it to the row at once, as Refresh does, so closing
				// without OK restores the snapshot.
				SetRowData();
				Row.Refresh();
				IsRefresh = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show("読込中にエラーが発生しました。データを確認してください！" + Environment.NewLine + ex.Message.ToString());
			}
		}

		private void button_Save_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The helper supplies the file name, the encoding and whether the user confirmed.
				// Nothing is written unless Result is true.
				UtilityJEncoding.SaveDialogResult saved = UtilityJEncoding.ShowCommonSaveFileDialog(saveFileDialog1, this);
				if (saved.Result)
				{
					StreamWriter sw = new StreamWriter(saved.FileName, false, saved.SaveEncoding);

					// The layout is marker, fixed-cell lines, marker, cell lines, which is the
					// layout button_Load_Click parses back.
					sw.WriteLine(FIXED_CELLS);
					foreach (string text in textBox_FixedCell.Lines)
					{
						if (saved.SaveEncoding == Encoding.UTF8)
						{
							sw.WriteLine(text);
						}
						else
						{
							sw.WriteLine(text.Replace("㎥", "m3"));
						}
					}

					sw.WriteLine(CELLS);
					foreach (string text in textBox_Cell.Lines)
					{
						sw.WriteLine(text);
					}
					sw.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("保存中にエラーが発生しました。データを確認してください！" + Environment.NewLine + ex.Message.ToString());
			}
		}

		private void button_OK_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetRowData();
				Row.Refresh();
				// This is cleared before the dialog closes so that FormClosed keeps the applied
				// data instead of restoring the snapshot.
				IsRefresh = false;
				// Launch_designer checks this OK result before raising the component-changed
				// notification. If SetRowData throws, the dialog stays open with the message
				// shown.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show("データ反映中にエラーが発生しました。データを確認してください！" + Environment.NewLine + ex.Message.ToString());
			}
		}

		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			// Closing without OK leads to FormClosed. It undoes any earlier Refresh or Load by
			// reapplying the snapshot.
			this.Close();
		}

		private void button_Refresh_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Applies the text to Row without closing. The flag makes a later close without OK
				// roll the row back.
				SetRowData();
				Row.Refresh();
				IsRefresh = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show("再描画中にエラーが発生しました。データを確認してください！" + Environment.NewLine + ex.Message.ToString());
			}
		}

		private void SetRowData()
		{
			try
			{
				// Every line is parsed before the row is changed, so a parse error leaves the row as
				// it was. The caller only sees the exception.
				FixedCellCollection fixedCells = new FixedCellCollection();
				foreach (string text in textBox_FixedCell.Lines)
				{
					string[] texts = text.Split(',');
					// Lines with fewer than 12 fields are skipped without error, so blank lines
					// are harmless.
					if (texts.Length >= 12)
					{
						FixedCell fixedCell = new FixedCell();
						// short.Parse throws on non-numeric text or on values outside
						// -32768..32767. That aborts the whole parse before Row is touched.
						fixedCell.Location = new Point(short.Parse(texts[0].Trim()), short.Parse(texts[1].Trim()));
						fixedCell.Size = new Size(short.Parse(texts[2].Trim()), short.Parse(texts[3].Trim()));
						fixedCell.Alignment = (ContentAlignment)short.Parse(texts[4].Trim());

						fixedCell.Evenness = (Evenness)short.Parse(texts[5].Trim());
						// Any value other than "0" counts as true, so " 1", "1" and "x" all turn
						// the flag on.
						fixedCell.WordWrap = (texts[6].Trim() == "0") ? false : true;
						fixedCell.Slash = (CrossBorderStyle)short.Parse(texts[7].Trim());
						fixedCell.BorderOff = (texts[8].Trim() == "0") ? false : true;

						// 文字列にカンマが入れられるようにする
						fixedCell.ForeColor = (LaColorIndex)short.Parse(texts[9].Trim());
						fixedCell.BackColor = (LaColorIndex)short.Parse(texts[10].Trim());
						fixedCell.Text = string.Empty;
						// Fields from index 11 onward are joined again with commas, so the text
						// may contain commas. For example, "0,0,10,10,1,0,0,0,0,1,2,a,b" splits
						// into 13 fields and gives Text "a,b". This field is not trimmed.
						for (int i = 11 ; i < texts.Length ; i ++)
						{
							if (i != 11)
							{
								fixedCell.Text += ",";
							}
							fixedCell.Text += texts[i];
						}

						fixedCells.Add(fixedCell);
					}
				}

				CellCollection cells = new CellCollection();
				foreach (string text in textBox_Cell.Lines)
				{
					string[] texts = text.Split(',');
					// Only lines with exactly 26 fields are used. Cell values therefore cannot
					// contain commas, and any line with a different count is ignored.
					if (texts.Length == 26)
					{
						Cell cell = new Cell();
						cell.FieldName = texts[0].Trim();
						cell.Location = new Point(short.Parse(texts[1].Trim()), short.Parse(texts[2].Trim()));
						cell.Size = new Size(short.Parse(texts[3].Trim()), short.Parse(texts[4].Trim()));
						cell.MaxInt = short.Parse(texts[5].Trim());
						cell.MaxDec = short.Parse(texts[6].Trim());
						cell.Alignment = (ContentAlignment)short.Parse(texts[7].Trim());

						// The attribute is parsed as a short and narrowed to byte, which matches
						// the byte value written in RowEditorForm_Load.
						cell.Attribute = (FieldAttribute)(byte)short.Parse(texts[8].Trim());
						cell.ValueType = (ValueType)short.Parse(texts[9].Trim());
						cell.CommaOff = (texts[10].Trim() == "0") ? false : true;
						cell.StringNum = (texts[11].Trim() == "0") ? false : true;
						cell.HalfNum = (texts[12].Trim() == "0") ? false : true;
						cell.MultiLine = (texts[13].Trim() == "0") ? false : true;
						cell.MaxLine = short.Parse(texts[14].Trim());
						cell.ImeMode = (ImeMode)short.Parse(texts[15].Trim());
						cell.Editable = (texts[16].Trim() == "0") ? false : true;
						cell.BorderOff = (texts[17].Trim() == "0") ? false : true;
						cell.ControlType = (CellControl)short.Parse(texts[18].Trim());

						cell.Control = texts[19].Trim();
						cell.MovePrev = texts[20].Trim();
						cell.MoveNext = texts[21].Trim();
						cell.MoveRight = texts[22].Trim();
						cell.MoveLeft = texts[23].Trim();
						cell.MoveUp = texts[24].Trim();
						cell.MoveDown = texts[25].Trim();

						cells.Add(cell);
					}
				}
				// Both collections are replaced only after every line has parsed, so Row never
				// ends up half updated.
				Row.FixedCells.Clear();
				Row.FixedCells.AddRange(fixedCells);
				Row.Cells.Clear();
				Row.Cells.AddRange(cells);
			}
			catch
			{
				// The exception is rethrown unchanged, and each caller shows its own message.
				throw;
			}
		}

		private void RowEditorForm_Load(object sender, System.EventArgs e)
		{
			try
			{
				// FixedCells のデータの設定
				textBox_FixedCell.Text = string.Empty;
				// Each fixed cell becomes one comma-separated line. The fields are in the same
				// order as the indexes read by SetRowData. The PadLeft widths only line up the
				// columns and are removed by Trim when the text is parsed.
				foreach (FixedCell cell in this.Row.FixedCells)
				{
					if (!string.IsNullOrEmpty(textBox_FixedCell.Text)) { textBox_FixedCell.Text += Environment.NewLine; }

					string text = string.Empty;
					text = text + cell.Location.X.ToString().PadLeft(4) + ",";
					text = text + cell.Location.Y.ToString().PadLeft(4) + ",";
					text = text + cell.Size.Width.ToString().PadLeft(4) + ",";
					text = text + cell.Size.Height.ToString().PadLeft(4) + ",";
					text = text + ((short)cell.Alignment).ToString().PadLeft(4) + ",";

					text = text + ((short)cell.Evenness).ToString().PadLeft(2) + ",";
					text = text + (cell.WordWrap ? " 1" : " 0") + ",";
					text = text + ((short)cell.Slash).ToString().PadLeft(2) + ",";
					text = text + (cell.BorderOff ? " 1" : " 0") + ",";

					text = text + ((short)cell.ForeColor).ToString().PadLeft(2) + ",";
					text = text + ((short)cell.BackColor).ToString().PadLeft(2) + ",";
					text += cell.Text;

					textBox_FixedCell.Text += text;
				}

				// Cells のデータの設定
				textBox_Cell.Text = string.Empty;
				foreach (Cell cell in this.Row.Cells)
				{
					if (!string.IsNullOrEmpty(textBox_Cell.Text)) { textBox_Cell.Text += Environment.NewLine; }

					string text = string.Empty;
					// PadLeft never shortens a value, so names longer than 20 characters break the
					// column alignment but still parse.
					text = text + cell.FieldName.PadLeft(20) + ",";
					text = text + cell.Location.X.ToString().PadLeft(4) + ",";
					text = text + cell.Location.Y.ToString().PadLeft(4) + ",";
					text = text + cell.Size.Width.ToString().PadLeft(4) + ",";
					text = text + cell.Size.Height.ToString().PadLeft(4) + ",";
					text = text + cell.MaxInt.ToString().PadLeft(3) + ",";
					text = text + cell.MaxDec.ToString().PadLeft(2) + ",";
					text = text + ((short)cell.Alignment).ToString().PadLeft(4) + ",";

					text = text + ((byte)cell.Attribute).ToString().PadLeft(2) + ",";
					text = text + ((short)cell.ValueType).ToString().PadLeft(2) + ",";
					text = text + (cell.CommaOff ? " 1" : " 0") + ",";
					text = text + (cell.StringNum ? " 1" : " 0") + ",";
					text = text + (cell.HalfNum ? " 1" : " 0") + ",";
					text = text + (cell.MultiLine ? " 1" : " 0") + ",";
					text = text + cell.MaxLine.ToString().PadLeft(4) + ",";
					text = text + ((short)cell.ImeMode).ToString().PadLeft(3) + ",";
					text = text + (cell.Editable ? " 1" : " 0") + ",";
					text = text + (cell.BorderOff ? " 1" : " 0") + ",";
					text = text + ((short)cell.ControlType).ToString().PadLeft(2) + ",";

					text = text + cell.Control.PadLeft(15) + ",";
					text = text + cell.MovePrev.PadLeft(20) + ",";
					text = text + cell.MoveNext.PadLeft(20) + ",";
					text = text + cell.MoveRight.PadLeft(20) + ",";
					text = text + cell.MoveLeft.PadLeft(20) + ",";
					text = text + cell.MoveUp.PadLeft(20) + ",";
					text = text + cell.MoveDown.PadLeft(20) + "";

					textBox_Cell.Text += text;
				}

				// The snapshot is taken from the formatted text, not from the Row objects.
				// Restoring it therefore goes through the same parse as a normal apply.
				FixedCells = textBox_FixedCell.Text;
				Cells = textBox_Cell.Text;
			}
			catch (Exception ex)
			{
				MessageBox.Show("描画中にエラーが発生しました。データを確認してください！" + Environment.NewLine + ex.Message.ToString());
			}
		}

		private void RowEditorForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
				// ウインドウ終了時に
				if (IsRefresh)
				{
					textBox_FixedCell.Text = FixedCells;
					textBox_Cell.Text = Cells;
					SetRowData();
					Row.Refresh();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラーが発生しました。データを確認してください！" + Environment.NewLine + ex.Message.ToString());
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region TextEditor.VSDesigner で生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.button_Refresh = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Save = new System.Windows.Forms.Button();
			this.button_Load = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabFixedCell = new System.Windows.Forms.TabPage();
			this.textBox_FixedCell = new System.Windows.Forms.TextBox();
			this.tabCell = new System.Windows.Forms.TabPage();
			this.textBox_Cell = new System.Windows.Forms.TextBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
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
			this.splitContainer1.BackColor = System.Drawing.Color.Azure;
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Font = new System.Drawing.Font("MS UI Gothic", 9f, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Azure;
			this.splitContainer1.Panel1.Controls.Add(this.button_Refresh);
			this.splitContainer1.Panel1.Controls.Add(this.button_Cancel);
			this.splitContainer1.Panel1.Controls.Add(this.button_OK);
			this.splitContainer1.Panel1.Controls.Add(this.button_Save);
			this.splitContainer1.Panel1.Controls.Add(this.button_Load);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
			this.splitContainer1.Size = new System.Drawing.Size(919, 561);
			this.splitContainer1.SplitterDistance = 58;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 0;
			// 
			// button_Refresh
			// 
			this.button_Refresh.Font = new System.Drawing.Font("MS UI Gothic", 9f, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_Refresh.Location = new System.Drawing.Point(462, 16);
			this.button_Refresh.Name = "button_Refresh";
			this.button_Refresh.Size = new System.Drawing.Size(75, 23);
			this.button_Refresh.TabIndex = 4;
			this.button_Refresh.Text = "Refresh";
			this.button_Refresh.UseVisualStyleBackColor = true;
			this.button_Refresh.Click += new System.EventHandler(this.button_Refresh_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Font = new System.Drawing.Font("MS UI Gothic", 9f, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_Cancel.Location = new System.Drawing.Point(351, 16);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_Cancel.TabIndex = 3;
			this.button_Cancel.Text = "ｷｬﾝｾﾙ";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// button_OK
			// 
			this.button_OK.Font = new System.Drawing.Font("MS UI Gothic", 9f, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_OK.Location = new System.Drawing.Point(242, 16);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(75, 23);
			this.button_OK.TabIndex = 2;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_Save
			// 
			this.button_Save.Font = new System.Drawing.Font("MS UI Gothic", 9f, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_Save.Location = new System.Drawing.Point(134, 16);
			this.button_Save.Name = "button_Save";
			this.button_Save.Size = new System.Drawing.Size(75, 23);
			this.button_Save.TabIndex = 1;
			this.button_Save.Text = "保存";
			this.button_Save.UseVisualStyleBackColor = true;
			this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
			// 
			// button_Load
			// 
			this.button_Load.Font = new System.Drawing.Font("MS UI Gothic", 9f, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_Load.Location = new System.Drawing.Point(28, 16);
			this.button_Load.Name = "button_Load";
			this.button_Load.Size = new System.Drawing.Size(75, 23);
			this.button_Load.TabIndex = 0;
			this.button_Load.Text = "読込";
			this.button_Load.UseVisualStyleBackColor = true;
			this.button_Load.Click += new System.EventHandler(this.button_Load_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabFixedCell);
			this.tabControl1.Controls.Add(this.tabCell);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(915, 498);
			this.tabControl1.TabIndex = 0;
			// 
			// tabFixedCell
			// 
			this.tabFixedCell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabFixedCell.Controls.Add(this.textBox_FixedCell);
			this.tabFixedCell.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tabFixedCell.Location = new System.Drawing.Point(4, 21);
			this.tabFixedCell.Name = "tabFixedCell";
			this.tabFixedCell.Padding = new System.Windows.Forms.Padding(3);
			this.tabFixedCell.Size = new System.Drawing.Size(907, 473);
			this.tabFixedCell.TabIndex = 0;
			this.tabFixedCell.Text = "FixedCell";
			this.tabFixedCell.UseVisualStyleBackColor = true;
			// 
			// textBox_FixedCell
			// 
			this.textBox_FixedCell.BackColor = System.Drawing.Color.White;
			this.textBox_FixedCell.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox_FixedCell.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBox_FixedCell.ForeColor = System.Drawing.Color.Black;
			this.textBox_FixedCell.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.textBox_FixedCell.Location = new System.Drawing.Point(3, 3);
			this.textBox_FixedCell.Multiline = true;
			this.textBox_FixedCell.Name = "textBox_FixedCell";
			this.textBox_FixedCell.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_FixedCell.Size = new System.Drawing.Size(899, 465);
			this.textBox_FixedCell.TabIndex = 0;
			this.textBox_FixedCell.WordWrap = false;
			// 
			// tabCell
			// 
			this.tabCell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabCell.Controls.Add(this.textBox_Cell);
			this.tabCell.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tabCell.Location = new System.Drawing.Point(4, 21);
			this.tabCell.Name = "tabCell";
			this.tabCell.Padding = new System.Windows.Forms.Padding(3);
			this.tabCell.Size = new System.Drawing.Size(907, 473);
			this.tabCell.TabIndex = 1;
			this.tabCell.Text = "Cell";
			this.tabCell.UseVisualStyleBackColor = true;
			// 
			// textBox_Cell
			// 
			this.textBox_Cell.BackColor = System.Drawing.Color.White;
			this.textBox_Cell.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox_Cell.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBox_Cell.ForeColor = System.Drawing.Color.Black;
			this.textBox_Cell.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.textBox_Cell.Location = new System.Drawing.Point(3, 3);
			this.textBox_Cell.Multiline = true;
			this.textBox_Cell.Name = "textBox_Cell";
			this.textBox_Cell.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_Cell.Size = new System.Drawing.Size(899, 465);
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
			// RowEditorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(919, 561);
			this.Controls.Add(this.splitContainer1);
			this.Name = "RowEditorForm";
			this.Text = "RowEditor";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RowEditorForm_FormClosed);
			this.Load += new System.EventHandler(this.RowEditorForm_Load);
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
		#endregion
}

/// <summary>
/// エディタ設定用のクラス
/// </summary>
public class RowEditor : System.Windows.Forms.Design.ControlDesigner
{
	public override DesignerVerbCollection Verbs
	{
		get
		{
			// A new collection with a single "RowEditor" verb is built on each get. The verb runs
			// Launch_designer.
			return new DesignerVerbCollection(new DesignerVerb[]
			            {
			                new DesignerVerb("RowEditor",new System.EventHandler(Launch_designer))
			            });
		}
	}

	/// <summary>
	/// [RowEditor]クリック時に処理を実行する
	/// </summary>
	private void Launch_designer(object sender,EventArgs e)
	{
		// The designed component is cast with as, so a component that is not a Row gives null.
		Row row = (this.Component as Row);

		// The using block disposes the form once ShowDialog returns.
		using (RowEditorForm form = new RowEditorForm())
		{
			form.Row = row;

			if (form.ShowDialog() == DialogResult.OK)
			{
				// The notification is raised only on OK. Other closes have already restored the
				// row in FormClosed.
				InvokeRaiseComponentChanged();
			}
		}
	}

	public void InvokeRaiseComponentChanged()
	{
		// Passes a null member and empty old and new values, so the host learns that the component
		// changed without details of what changed.
		this.RaiseComponentChanged(null, "", "");
	}
}

}
