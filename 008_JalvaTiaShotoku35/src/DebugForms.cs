using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// デバッグ用：アクティブな帳票の行（明細は DataRow の列、単票は入力中の項目）の値と属性の一覧（メニュー「RowDataMonitor」）
    /// </summary>
    public class RowDebugForm : Form
    {
        private DataGridView gridRow;

        public RowDebugForm(FormMDIBase mdi_)
        {
            DataTable table = new DataTable("Row");
            table.Columns.Add("項目", typeof(string));
            table.Columns.Add("値", typeof(string));
            table.Columns.Add("属性", typeof(string));
            string fldNo = mdi_.GetActiveFldNo();
            DataRow row = fldNo.Split('_').Length > 1 && fldNo.Split('_')[1] == "D" ? mdi_.GetActiveRow() : null;
            if (row != null)
            {
                // 明細：行の列（属性は A_ 列）
                foreach (DataColumn column in row.Table.Columns)
                {
                    if (column.ColumnName.StartsWith("A_"))
                    {
                        continue;
                    }
                    string attr = row.Table.Columns.Contains("A_" + column.ColumnName) ? row["A_" + column.ColumnName].ToString() : "";
                    table.Rows.Add(column.ColumnName, row[column].ToString(), attr);
                }
            }
            else if (fldNo != "")
            {
                table.Rows.Add(fldNo, mdi_.D[fldNo].S, mdi_.D[fldNo].A.ToString());
            }

            this.gridRow = new DataGridView();
            this.gridRow.Dock = DockStyle.Fill;
            this.gridRow.ReadOnly = true;
            this.gridRow.AllowUserToAddRows = false;
            this.gridRow.DataSource = table;
            this.Controls.Add(this.gridRow);
            this.ClientSize = new Size(600, 500);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "RowDebugForm";
            this.Text = "Row : " + mdi_.Name + " " + fldNo;
        }
    }

    /// <summary>
    /// デバッグ用：データのテーブル（明細）の一覧と、選んだテーブルへの行の追加（メニュー「ＤＢデータ作成」）
    /// </summary>
    public class DebugDataCreateForm : Form
    {
        private DataManager dataManager;
        private ListBox listTables;
        private NumericUpDown numericRows;
        private Button buttonCreate;

        public DebugDataCreateForm(DataManager dataManager_)
        {
            this.dataManager = dataManager_;
            this.listTables = new ListBox();
            this.numericRows = new NumericUpDown();
            this.buttonCreate = new Button();
            this.listTables.Location = new Point(12, 12);
            this.listTables.Size = new Size(260, 300);
            this.numericRows.Location = new Point(284, 12);
            this.numericRows.Minimum = 1;
            this.numericRows.Maximum = 999;
            this.numericRows.Value = 1;
            this.buttonCreate.Location = new Point(284, 44);
            this.buttonCreate.Size = new Size(100, 28);
            this.buttonCreate.Text = "行の追加";
            this.buttonCreate.Click += new EventHandler(this.buttonCreate_Click);
            this.Controls.AddRange(new Control[] { this.listTables, this.numericRows, this.buttonCreate });
            this.ClientSize = new Size(400, 324);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "DebugDataCreateForm";
            this.Text = "ＤＢデータ作成";
            this.ListUp();
        }

        private void ListUp()
        {
            this.listTables.Items.Clear();
            foreach (DataTable table in this.dataManager.T.Tables)
            {
                if (table.Columns.Contains("VIEWIDX"))
                {
                    this.listTables.Items.Add(table.TableName + " (" + table.Rows.Count + ")");
                }
            }
        }

        /// <summary>
        /// 選んだテーブルに指定した行数を追加します（VIEWIDX は続き番号）
        /// </summary>
        private void buttonCreate_Click(object sender, EventArgs e)
        {
            if (this.listTables.SelectedItem == null)
            {
                return;
            }
            string tableName = this.listTables.SelectedItem.ToString().Split(' ')[0];
            this.dataManager.CreateInitDBRows(tableName, this.dataManager.T.Tables[tableName].Rows.Count + (int)this.numericRows.Value);
            this.dataManager.Modified = true;
            this.ListUp();
        }
    }
}
