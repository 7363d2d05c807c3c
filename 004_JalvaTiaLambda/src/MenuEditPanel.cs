/*
 * Edits one KUBUN and LEVEL of a MainMenu table in place. MenuListLoad stores the data set, kubun
 * and level, then RefreshLists fills the left list with rows whose VISIBLE is false and the right
 * list with visible ones, each ordered by SORT. Add and remove flip VISIBLE on the selected row
 * and, through ChildMenuSet, on every row beneath it. Up and down swap SORT with the neighbouring
 * visible row. Every edit writes straight into the shared DataRow objects, sets IsChange and
 * rebuilds both lists, keeping the edited row selected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// メニュー編集パネル。MainMenu テーブルの1区分（KUBUN）について、表示しない帳票と表示する帳票を並べ、
    /// 追加・削除（VISIBLE）と並べ替え（SORT）を編集します。
    /// </summary>
    public class MenuEditPanel : UserControl
    {
        /// <summary>帳票を表示に加える直前（区分, ID）</summary>
        public delegate void BeforeItemAddHandler(string Kubun_, string ID_);
        /// <summary>
        /// Raised with the kubun and ID before the row is made visible, so handlers still see the
        /// row as hidden.
        /// </summary>
        public event BeforeItemAddHandler BeforeItemAdd;

        /// <summary>
        /// Rows of this data set are changed directly, so edits reach the caller without any save
        /// step.
        /// </summary>
        private DataSet dataSet;
        private string kubun = "";
        private int level = 1;
        /// <summary>
        /// Set by every edit and not cleared in this class; the caller reads and resets it through
        /// IsChange.
        /// </summary>
        private bool isChange = false;
        private bool isReadOnly = false;

        private ListBox listHidden;
        private ListBox listVisible;
        private Button buttonAdd;
        private Button buttonRemove;
        private Button buttonUp;
        private Button buttonDown;

        /// <summary>リストの1項目（MainMenu の1行）</summary>
        private class MenuItem
        {
            /// <summary>
            /// Holds the DataRow itself, which lets RefreshLists compare rows by reference to
            /// restore the selection.
            /// </summary>
            public DataRow Row;
            public MenuItem(DataRow row_) { Row = row_; }
            /// <summary>
            /// ListBox shows each item by its ToString, so the MEI column is the text seen in the
            /// lists.
            /// </summary>
            public override string ToString() { return Row["MEI"].ToString(); }
        }

        public MenuEditPanel()
        {
            this.listHidden = new ListBox();
            this.listVisible = new ListBox();
            this.buttonAdd = NewButton("追加 →", new EventHandler(this.buttonAdd_Click));
            this.buttonRemove = NewButton("← 削除", new EventHandler(this.buttonRemove_Click));
            this.buttonUp = NewButton("上へ", new EventHandler(this.buttonUp_Click));
            this.buttonDown = NewButton("下へ", new EventHandler(this.buttonDown_Click));
            this.listHidden.IntegralHeight = false;
            this.listVisible.IntegralHeight = false;
            // Double-clicks run the same handlers as the buttons, which is why those handlers
            // check isReadOnly themselves.
            this.listHidden.DoubleClick += new EventHandler(this.buttonAdd_Click);
            this.listVisible.DoubleClick += new EventHandler(this.buttonRemove_Click);
            this.Controls.AddRange(new Control[] { listHidden, listVisible, buttonAdd, buttonRemove, buttonUp, buttonDown });
            this.Size = new Size(560, 360);
            this.Resize += delegate { LayoutControls(); };
            LayoutControls();
        }

        private static Button NewButton(string text_, EventHandler click_)
        {
            Button b = new Button();
            b.Text = text_;
            b.Size = new Size(80, 28);
            b.Click += click_;
            return b;
        }

        private void LayoutControls()
        {
            // The two lists share the width left after 200 pixels for buttons and gaps. With a 560
            // by 360 client area each list is 180 wide and 352 tall, add and remove sit at x 194,
            // the right list starts at 284 and up and down sit at 472. In smaller areas the lists
            // keep at least 100 by 60.
            int listWidth = Math.Max(100, (this.ClientSize.Width - 200) / 2);
            int height = Math.Max(60, this.ClientSize.Height - 8);
            this.listHidden.SetBounds(4, 4, listWidth, height);
            this.buttonAdd.Location = new Point(listWidth + 14, 40);
            this.buttonRemove.Location = new Point(listWidth + 14, 76);
            this.listVisible.SetBounds(listWidth + 104, 4, listWidth, height);
            this.buttonUp.Location = new Point(listWidth * 2 + 112, 40);
            this.buttonDown.Location = new Point(listWidth * 2 + 112, 76);
        }

        /// <summary>編集するデータセット（MainMenu テーブルを持つもの）</summary>
        public DataSet DataSet
        {
            get { return dataSet; }
        }

        /// <summary>編集されたか</summary>
        public bool IsChange
        {
            get { return isChange; }
            set { isChange = value; }
        }

        /// <summary>読み取り専用（ボタンを使えなくします）</summary>
        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set
            {
                isReadOnly = value;
                // Only the buttons are disabled; the double-click paths are blocked by the
                // isReadOnly checks in the handlers.
                this.buttonAdd.Enabled = this.buttonRemove.Enabled = this.buttonUp.Enabled = this.buttonDown.Enabled = !value;
            }
        }

        /// <summary>
        /// 区分のメニュー（既定は階層1）を読み込んで表示します。
        /// </summary>
        public void MenuListLoad(DataSet dataSet_, string kubun_)
        {
            MenuListLoad(dataSet_, kubun_, 1);
        }

        /// <summary>
        /// 区分の指定階層のメニューを読み込んで表示します。
        /// </summary>
        public void MenuListLoad(DataSet dataSet_, string kubun_, int level_)
        {
            this.dataSet = dataSet_;
            this.kubun = kubun_;
            this.level = level_;
            RefreshLists(null);
        }

        private void RefreshLists(DataRow select_)
        {
            this.listHidden.Items.Clear();
            this.listVisible.Items.Clear();
            // With no data set or no MainMenu table, both lists just stay empty.
            if (this.dataSet == null || this.dataSet.Tables["MainMenu"] == null)
            {
                return;
            }
            // Single quotes in kubun are doubled for the DataTable filter syntax. Rows come back
            // ordered by SORT, so list order follows that column.
            DataRow[] rows = this.dataSet.Tables["MainMenu"].Select(
                string.Format("KUBUN = '{0}' AND LEVEL = {1}", this.kubun.Replace("'", "''"), this.level), "SORT");
            foreach (DataRow row in rows)
            {
                MenuItem item = new MenuItem(row);
                // VISIBLE must hold a bool; a DBNull here would throw on the cast.
                ListBox list = (bool)row["VISIBLE"] ? this.listVisible : this.listHidden;
                list.Items.Add(item);
                // Reselecting the edited row lets repeated up or down clicks keep moving the same
                // item.
                if (row == select_)
                {
                    list.SelectedItem = item;
                }
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            MenuItem item = this.listHidden.SelectedItem as MenuItem;
            if (this.isReadOnly || item == null)
            {
                return;
            }
            string id = item.Row["ID"].ToString();
            if (BeforeItemAdd != null)
            {
                BeforeItemAdd(this.kubun, id);
            }
            // Descendant rows are shown together with the item, at any depth and in any kubun
            // reached through parent links.
            item.Row["VISIBLE"] = true;
            ChildMenuSet(this.dataSet, this.kubun, id, true);
            this.isChange = true;
            RefreshLists(item.Row);
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            MenuItem item = this.listVisible.SelectedItem as MenuItem;
            if (this.isReadOnly || item == null)
            {
                return;
            }
            item.Row["VISIBLE"] = false;
            ChildMenuSet(this.dataSet, this.kubun, item.Row["ID"].ToString(), false);
            this.isChange = true;
            RefreshLists(item.Row);
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }

        /// <summary>
        /// 表示する帳票の選択行を1つ上（-1）か下（+1）の行と SORT を入れ替えます。
        /// </summary>
        private void MoveSelected(int offset_)
        {
            int index = this.listVisible.SelectedIndex;
            int target = index + offset_;
            // Nothing happens with no selection, or when the first item is moved up or the last
            // item down.
            if (this.isReadOnly || index < 0 || target < 0 || target >= this.listVisible.Items.Count)
            {
                return;
            }
            DataRow row = ((MenuItem)this.listVisible.Items[index]).Row;
            DataRow other = ((MenuItem)this.listVisible.Items[target]).Row;
            // Only SORT values are exchanged. With visible rows at SORT 10 and 20, Down on the
            // first gives 20 and 10, and the refresh sorts them into the new order. Hidden rows
            // keep their SORT.
            object sort = row["SORT"];
            row["SORT"] = other["SORT"];
            other["SORT"] = sort;
            this.isChange = true;
            RefreshLists(row);
        }

        /// <summary>
        /// 親（区分・ID）の下にある子メニューの表示をまとめて設定します（孫以下も同じ）。
        /// </summary>
        public static void ChildMenuSet(DataSet dataSet_, string kubun_, string parentId_, bool visible_)
        {
            // Without a data set or a MainMenu table there are no children to change.
            if (dataSet_ == null || dataSet_.Tables["MainMenu"] == null)
            {
                return;
            }
            // Children are rows whose PARENT_KUBUN and PARENT_ID match the given pair, with quotes
            // doubled for the filter.
            DataRow[] children = dataSet_.Tables["MainMenu"].Select(string.Format(
                "PARENT_KUBUN = '{0}' AND PARENT_ID = '{1}'", kubun_.Replace("'", "''"), parentId_.Replace("'", "''")));
            foreach (DataRow child in children)
            {
                child["VISIBLE"] = visible_;
                // Recurses with the child's own KUBUN and ID, so grandchildren and deeper rows get
                // the same VISIBLE value.
                ChildMenuSet(dataSet_, child["KUBUN"].ToString(), child["ID"].ToString(), visible_);
            }
        }
    }
}
