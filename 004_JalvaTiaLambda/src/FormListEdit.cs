/*
 * Edits a selection list held as a two-column string table in which row 0 carries the field's
 * current value and passes through untouched, while rows 1 to n become the editable items. The
 * caller sets the flags and ListData before showing the dialog, and the Load handler then fills
 * the list box. Each add, delete or move changes the items list first and then calls RefreshList,
 * which rebuilds the box and resets the button states. A deletion can also be vetoed by the data
 * manager's listDeleteClickAfter callback. Reading ListData afterwards rebuilds the table with the
 * original row 0 first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 選択リストの編集。入力画面の項目のリスト（ListData: [n, 0] 表示, [n, 1] 値）に項目を追加・削除・並べ替えします。
	/// 削除・並べ替えは CanDelete / CanSort のとき、NotDeleteItems に挙がった項目は削除できません。
	/// </summary>
	public class FormListEdit : FormDialogBase
	{
		private DataManager dataManager;
		private string fieldName;
		private MessageManager messageMan;
		/// <summary>
		/// Editable rows as {display, value} pairs in list order; index i here matches list box
		/// index i and ListData row i+1.
		/// </summary>
		private List<string[]> items = new List<string[]>();
		/// <summary>ListData の 0 行目（項目の今の値）：編集する項目ではないので、そのまま返す</summary>
		private string[] current = new string[] { "", "" };
		private List<string> notDeleteItems = new List<string>();
		private bool isReadOnly;
		private bool canDelete;
		private bool canSort;

		private ListBox listBoxItems;
		private TextBox textBoxNew;
		private Button buttonAdd;
		private Button buttonDelete;
		private Button buttonUp;
		private Button buttonDown;

		public FormListEdit(DataManager dataManager_, string fieldName_)
		{
			this.dataManager = dataManager_;
			this.fieldName = fieldName_;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.listBoxItems = new ListBox();
			this.textBoxNew = new TextBox();
			this.buttonAdd = NewButton("追加", new Point(288, 12), new EventHandler(this.buttonAdd_Click));
			this.buttonDelete = NewButton("削除", new Point(288, 76), new EventHandler(this.buttonDelete_Click));
			this.buttonUp = NewButton("上へ", new Point(288, 112), new EventHandler(this.buttonUp_Click));
			this.buttonDown = NewButton("下へ", new Point(288, 148), new EventHandler(this.buttonDown_Click));
			this.SuspendLayout();
			this.textBoxNew.Location = new Point(12, 14);
			this.textBoxNew.Size = new Size(268, 24);
			this.listBoxItems.Location = new Point(12, 48);
			this.listBoxItems.Size = new Size(268, 250);
			this.listBoxItems.IntegralHeight = false;
			// 項目の欄は基底の中身の枠に置き、OK・キャンセルは基底のボタンの帯のものを使う
			this.ultraGroupBox1.Controls.AddRange(new Control[] { textBoxNew, listBoxItems, buttonAdd, buttonDelete, buttonUp, buttonDown });
			this.ClientSize = new Size(384, 400);
			this.Name = "FormListEdit";
			this.Text = "リストの編集";
			this.Load += delegate { RefreshList(-1); };
			this.ResumeLayout(false);
		}

		private static Button NewButton(string text_, Point location_, EventHandler click_)
		{
			Button button = new Button();
			button.Text = text_;
			button.Location = location_;
			button.Size = new Size(84, 28);
			if (click_ != null)
			{
				button.Click += click_;
			}
			return button;
		}

		/// <summary>メッセージ管理</summary>
		public MessageManager MessageMan
		{
			get { return messageMan; }
			set { messageMan = value; }
		}

		/// <summary>読み取り専用（編集できません）</summary>
		public bool IsReadOnly
		{
			get { return isReadOnly; }
			set { isReadOnly = value; }
		}

		/// <summary>項目を削除できるか</summary>
		public bool CanDelete
		{
			get { return canDelete; }
			set { canDelete = value; }
		}

		/// <summary>項目を並べ替えられるか</summary>
		public bool CanSort
		{
			get { return canSort; }
			set { canSort = value; }
		}

		/// <summary>削除できない項目（表示）</summary>
		public List<string> NotDeleteItems
		{
			get { return notDeleteItems; }
			// Null becomes an empty list, so buttonDelete_Click can call Contains without checking
			// for null.
			set { notDeleteItems = value ?? new List<string>(); }
		}

		/// <summary>リスト（[n, 0] 表示, [n, 1] 値。0 行目は項目の今の値）</summary>
		public string[,] ListData
		{
			get
			{
				// One extra row holds current; for example, 3 items give a 4×2 array with the
				// items in rows 1 to 3.
				string[,] data = new string[items.Count + 1, 2];
				data[0, 0] = current[0];
				data[0, 1] = current[1];
				for (int i = 0; i < items.Count; i++)
				{
					data[i + 1, 0] = items[i][0];
					data[i + 1, 1] = items[i][1];
				}
				return data;
			}
			set
			{
				// Items are cleared before the null/empty check, so a null or zero-row value
				// leaves an empty list while current keeps its previous pair.
				items.Clear();
				if (value == null || value.GetLength(0) == 0)
				{
					return;
				}
				// Only row 0 replaces current; a one-row table sets current and yields no items.
				current = new string[] { value[0, 0], value[0, 1] };
				for (int i = 1; i < value.GetLength(0); i++)
				{
					items.Add(new string[] { value[i, 0], value[i, 1] });
				}
			}
		}

		/// <summary>
		/// Selects select_ only when it is in range, so -1 or an index past the end leaves nothing
		/// selected; enablement is recomputed on every call, so flags changed after Load take
		/// effect at the next refresh.
		/// </summary>
		private void RefreshList(int select_)
		{
			this.listBoxItems.Items.Clear();
			foreach (string[] item in items)
			{
				// A null display text is shown as an empty entry.
				this.listBoxItems.Items.Add(item[0] ?? "");
			}
			if (select_ >= 0 && select_ < this.listBoxItems.Items.Count)
			{
				this.listBoxItems.SelectedIndex = select_;
			}
			this.textBoxNew.Enabled = this.buttonAdd.Enabled = !isReadOnly;
			this.buttonDelete.Enabled = !isReadOnly && canDelete;
			this.buttonUp.Enabled = this.buttonDown.Enabled = !isReadOnly && canSort;
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			// Whitespace-only input is ignored because trimming leaves "".
			string text = this.textBoxNew.Text.Trim();
			if (text == "")
			{
				return;
			}
			// 足した項目は値を持たない（ListManager.ValAddList が足す項目と同じ）。値を持つ項目があると、リストは値で引かれて表示だけの項目の値が消える
			items.Add(new string[] { text, string.Empty });
			this.textBoxNew.Text = "";
			// Selects the newly added last item.
			RefreshList(items.Count - 1);
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			int index = this.listBoxItems.SelectedIndex;
			if (index < 0)
			{
				return;
			}
			// Protection is checked by display text, so every item whose text is listed is kept,
			// duplicates included.
			string text = items[index][0];
			if (notDeleteItems.Contains(text))
			{
				return;
			}
			// The item stays when the callback exists and returns false; with no data manager or
			// no callback the deletion goes ahead.
			if (dataManager != null && dataManager.listDeleteClickAfter != null
				&& !dataManager.listDeleteClickAfter(dataManager, fieldName, text))
			{
				return;
			}
			items.RemoveAt(index);
			// Keeps the selection at the same position or on the new last item; deleting index 4
			// of 5 selects 3, and deleting the only item passes -1, which leaves nothing selected.
			RefreshList(Math.Min(index, items.Count - 1));
		}

		private void buttonUp_Click(object sender, EventArgs e)
		{
			Move(-1);
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			Move(1);
		}

		/// <summary>
		/// Swaps the selected item with its neighbour, where -1 means up and 1 means down; nothing
		/// selected (index -1), or index 0 moving up (target -1), returns early.
		/// </summary>
		private void Move(int offset_)
		{
			int index = this.listBoxItems.SelectedIndex;
			int target = index + offset_;
			if (index < 0 || target < 0 || target >= items.Count)
			{
				return;
			}
			string[] item = items[index];
			items[index] = items[target];
			items[target] = item;
			// Reselects the moved item at its new place, so repeated clicks keep moving it.
			RefreshList(target);
		}
	}
}
