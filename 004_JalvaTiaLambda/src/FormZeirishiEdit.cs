/*
 * Edits one tax accountant row from ZeirishiManager through a combo box, a checkbox and one text
 * box per TEXT_ITEMS entry, keyed by column name. Setting ZeirishiID to a negative value adds a
 * blank row at once and remembers it in newRow, and closing without OK removes that row from its
 * table, so an abandoned new entry leaves nothing behind. OK checks the name, copies the controls
 * into the row and recomputes the derived columns. When the checkbox is ticked it calls
 * DefaultClear before marking this row, then saves the manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 税理士の登録・編集。ZeirishiManager の1行（ZeirishiID、-1 なら新規）を編集し、OK で保存します。
    /// </summary>
    public class FormZeirishiEdit : FormDialogBase
    {
        private DataManager dataManager;
        private MessageManager messageMan;
        /// <summary>
        /// -1 until a row is set; after the setter it holds that row's "id".
        /// </summary>
        private int zeirishiID = -1;
        private DataRow newRow;

        private ComboBox comboKubun;
        private CheckBox checkDefault;
        /// <summary>
        /// Keyed by column name, so ShowRow and buttonOK_Click copy each box to and from the row
        /// column of the same name.
        /// </summary>
        private Dictionary<string, TextBox> textBoxes = new Dictionary<string, TextBox>();

        /// <summary>文字項目（列名, 見出し）</summary>
        private static readonly string[,] TEXT_ITEMS = new string[,] {
            { "Name", "税理士氏名" }, { "CorpName", "事務所名・法人名" }, { "Katagaki", "肩書き" },
            { "Address", "所在地" }, { "Tel1", "電話番号（市外）" }, { "Tel2", "電話番号（市内）" }, { "Tel3", "電話番号（番号）" },
            { "ZeirishiNo", "登録番号" }, { "HojinNo", "法人番号" }, { "Syozoku", "所属" }, { "Shibu", "支部" }, { "Fuki", "付記" } };

        public FormZeirishiEdit(DataManager dataManager_)
        {
            this.dataManager = dataManager_;
            InitializeComponent();
        }

        /// <summary>
        /// Rows are laid out 32 pixels apart from y 12: the combo at 12, the twelve text rows from
        /// 44, and the checkbox at 428; the final y of 468 sets the height together with the base
        /// title and button strip. OK is given DialogResult None, so the form stays open until
        /// buttonOK_Click closes it.
        /// </summary>
        private void InitializeComponent()
        {
            // 項目は基底の内容の枠（ultraGroupBox1）に置き、基底の OK・キャンセルを使います
            this.SuspendLayout();
            int y = 12;
            this.ultraGroupBox1.Controls.Add(NewLabel("区分", y));
            this.comboKubun = new ComboBox();
            this.comboKubun.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboKubun.Items.AddRange(new object[] { "税理士", "税理士法人" });
            this.comboKubun.SelectedIndex = 0;
            this.comboKubun.Location = new Point(150, y);
            this.comboKubun.Size = new Size(160, 24);
            this.ultraGroupBox1.Controls.Add(this.comboKubun);
            y += 32;
            for (int i = 0; i < TEXT_ITEMS.GetLength(0); i++)
            {
                this.ultraGroupBox1.Controls.Add(NewLabel(TEXT_ITEMS[i, 1], y));
                TextBox text = new TextBox();
                text.Name = "text" + TEXT_ITEMS[i, 0];
                text.Location = new Point(150, y);
                text.Size = new Size(360, 24);
                this.textBoxes.Add(TEXT_ITEMS[i, 0], text);
                this.ultraGroupBox1.Controls.Add(text);
                y += 32;
            }
            this.checkDefault = new CheckBox();
            this.checkDefault.Text = "既定の税理士にする";
            this.checkDefault.Location = new Point(150, y);
            this.checkDefault.AutoSize = true;
            this.ultraGroupBox1.Controls.Add(this.checkDefault);
            y += 40;
            this.buttonOK.DialogResult = DialogResult.None;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.ClientSize = new Size(524, this.titleLabel.Height + y + this.ultraGroupBox7.Height);
            this.Name = "FormZeirishiEdit";
            this.Text = this.titleLabel.Text = "税理士の登録";
            this.Load += new EventHandler(this.FormZeirishiEdit_Load);
            this.FormClosed += new FormClosedEventHandler(this.FormZeirishiEdit_FormClosed);
            this.ResumeLayout(false);
        }

        private static Label NewLabel(string text_, int y_)
        {
            Label label = new Label();
            label.Text = text_;
            // The label is placed 3 pixels lower to line up with the control beside it.
            label.Location = new Point(12, y_ + 3);
            label.AutoSize = true;
            return label;
        }

        /// <summary>メッセージ管理</summary>
        public MessageManager MessageMan
        {
            get { return messageMan; }
            set { messageMan = value; }
        }

        /// <summary>
        /// 編集する税理士の id。-1 を入れるとマスターに新しい行を足してその id になります（コピー登録はこの行へ写してから
        /// id を入れ直します）。入れた行の内容を表示します。
        /// </summary>
        public int ZeirishiID
        {
            get { return zeirishiID; }
            set
            {
                // A negative value adds a new row, and any other value looks one up; a lookup that
                // finds nothing is handled below.
                DataRow row = value < 0 ? ZeirishiManager.AddRow() : ZeirishiManager.GetRow(value);
                if (value < 0)
                {
                    this.newRow = row;
                }
                // When no row is found the given id is kept and the controls are left unchanged;
                // otherwise the id comes from the row, so -1 becomes the new row's id.
                zeirishiID = row == null ? value : Convert.ToInt32(row["id"]);
                if (row != null)
                {
                    ShowRow(row);
                }
            }
        }

        private void FormZeirishiEdit_Load(object sender, EventArgs e)
        {
            // newRow is set only for a negative id, so existing rows get the edit title; this
            // needs ZeirishiID to be set before Load.
            if (this.newRow == null)
            {
                this.Text = this.titleLabel.Text = "税理士の編集";
            }
        }

        /// <summary>
        /// OK で閉じなかったときは、足した新しい行をマスターから外します
        /// </summary>
        private void FormZeirishiEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A detached row is skipped because it is no longer in a table.
            if (this.DialogResult != DialogResult.OK && this.newRow != null && this.newRow.RowState != DataRowState.Detached)
            {
                this.newRow.Table.Rows.Remove(this.newRow);
            }
        }

        private void ShowRow(DataRow row)
        {
            int kubun;
            // Only a Kubun that parses to 1 selects the second entry; an empty, non-numeric or
            // other value shows the first.
            this.comboKubun.SelectedIndex = int.TryParse(row["Kubun"].ToString(), out kubun) && kubun == 1 ? 1 : 0;
            foreach (KeyValuePair<string, TextBox> item in this.textBoxes)
            {
                item.Value.Text = row[item.Key].ToString();
            }
            this.checkDefault.Checked = row["IsDefault"].ToString() == ZeirishiManager.ZEIRISHI_DEFAULT_SYMBOL;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (this.textBoxes["Name"].Text.Trim() == "")
            {
                this.messageMan.MessageShow("M12", new string[] { "税理士氏名" });
                return;
            }
            // A missing row or a negative id adds a row here, so OK always has a row to write.
            DataRow row = this.zeirishiID < 0 ? null : ZeirishiManager.GetRow(this.zeirishiID);
            if (row == null)
            {
                row = ZeirishiManager.AddRow();
            }
            // Stored as the text of the combo index, the same 0 or 1 that ShowRow reads back.
            row["Kubun"] = this.comboKubun.SelectedIndex.ToString();
            foreach (KeyValuePair<string, TextBox> item in this.textBoxes)
            {
                row[item.Key] = item.Value.Text;
            }
            // The derived columns are computed after the raw fields are written because they read
            // from the row.
            row["KubunString"] = ZeirishiManager.GetZeirishiKubunString(row);
            row["Tel"] = ZeirishiManager.GetTelNoString(row);
            if (this.checkDefault.Checked)
            {
                ZeirishiManager.DefaultClear();
                row["IsDefault"] = ZeirishiManager.ZEIRISHI_DEFAULT_SYMBOL;
            }
            else if (row["IsDefault"].ToString() == ZeirishiManager.ZEIRISHI_DEFAULT_SYMBOL)
            {
                // Unticking clears the mark only when this row held it.
                row["IsDefault"] = string.Empty;
            }
            // The saved row's id is kept, so the caller can read it through ZeirishiID after OK.
            this.zeirishiID = Convert.ToInt32(row["id"]);
            ZeirishiManager.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
