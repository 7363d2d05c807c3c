/*
 * Entry picker for a single form. Load ticks each name from StringItems according to the flag at
 * the same index in RangeItems. The all button toggles every item, and OK writes the ticks back
 * into a new array the length of RangeItems. Cancel leaves RangeItems as it was given.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Print
{
	/// <summary>
	/// 明細のある帳票で、印刷する明細（データ）を選ぶダイアログです。
	/// StringItems の各行を、RangeItems の同じ位置のフラグをチェックにして並べ、OK で閉じると
	/// チェックの状態を RangeItems に戻します。
	/// </summary>
	public class HandPrintRangeDialog : Form
	{
		private bool[] rangeItems = new bool[0];
		private ArrayList stringItems = new ArrayList();

		private Label labelLetter;
		/// <summary>明細の一覧</summary>
		public CheckedListBox listBoxNames;
		private Button buttonAll;
		private Button buttonOK;
		private Button buttonCancel;

		public HandPrintRangeDialog()
		{
			InitializeComponent();
		}

		/// <summary>ダイアログの見出し</summary>
		public string Title
		{
			get { return this.Text; }
			set { this.Text = value; }
		}

		/// <summary>案内の文</summary>
		public string Letter
		{
			get { return labelLetter.Text; }
			set { labelLetter.Text = value; }
		}

		/// <summary>明細ごとの印刷フラグ</summary>
		public bool[] RangeItems
		{
			get { return rangeItems; }
			// Null becomes an empty array, so the loops never see null.
			set { rangeItems = value ?? new bool[0]; }
		}

		/// <summary>明細ごとの表示名（RangeItems と同じ順）</summary>
		public ArrayList StringItems
		{
			get { return stringItems; }
			set { stringItems = value ?? new ArrayList(); }
		}

		private void HandPrintRangeDialog_Load(object sender, EventArgs e)
		{
			listBoxNames.Items.Clear();
			for (int i = 0; i < stringItems.Count; i++)
			{
				// A name is ticked only if its index falls inside RangeItems and that flag is
				// true; with 3 names and 2 flags, the third name starts unticked.
				listBoxNames.Items.Add(stringItems[i] == null ? "" : stringItems[i].ToString(), i < rangeItems.Length && rangeItems[i]);
			}
		}

		private void buttonAll_Click(object sender, EventArgs e)
		{
			// 1件でも外れていれば全部チェック、全部チェック済みなら全部外します。
			bool value = listBoxNames.CheckedItems.Count != listBoxNames.Items.Count;
			for (int i = 0; i < listBoxNames.Items.Count; i++)
			{
				listBoxNames.SetItemChecked(i, value);
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The result keeps the length of RangeItems: items beyond it are dropped, and flags
			// without a matching item become false.
			bool[] result = new bool[rangeItems.Length];
			for (int i = 0; i < result.Length && i < listBoxNames.Items.Count; i++)
			{
				result[i] = listBoxNames.GetItemChecked(i);
			}
			// Only OK replaces the array, so Cancel returns the caller's flags unchanged.
			rangeItems = result;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void InitializeComponent()
		{
			this.labelLetter = new System.Windows.Forms.Label();
			this.listBoxNames = new System.Windows.Forms.CheckedListBox();
			this.buttonAll = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelLetter
			// 
			this.labelLetter.AutoSize = true;
			this.labelLetter.Location = new System.Drawing.Point(12, 9);
			this.labelLetter.Name = "labelLetter";
			// 
			// listBoxNames
			// 
			this.listBoxNames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxNames.CheckOnClick = true;
			this.listBoxNames.Location = new System.Drawing.Point(12, 32);
			this.listBoxNames.Name = "listBoxNames";
			this.listBoxNames.Size = new System.Drawing.Size(360, 260);
			this.listBoxNames.TabIndex = 0;
			// 
			// buttonAll
			// 
			this.buttonAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonAll.Location = new System.Drawing.Point(12, 302);
			this.buttonAll.Name = "buttonAll";
			this.buttonAll.Size = new System.Drawing.Size(90, 28);
			this.buttonAll.TabIndex = 1;
			this.buttonAll.Text = "全選択(&A)";
			this.buttonAll.Click += new System.EventHandler(this.buttonAll_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(186, 302);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(90, 28);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(282, 302);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 28);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "キャンセル";
			// 
			// HandPrintRangeDialog
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(384, 342);
			this.Controls.Add(this.labelLetter);
			this.Controls.Add(this.listBoxNames);
			this.Controls.Add(this.buttonAll);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HandPrintRangeDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.HandPrintRangeDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
