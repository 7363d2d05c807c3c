/*
 * Offers five debug windows: a grid of the Logger's SYSTEMLOG table, a tester that shows a message
 * by ID from either message manager, a live list of every DataManager item, a snapshot of the
 * cells of each input-screen row, and a tool that appends default rows to a chosen table. Each
 * builds its controls in code in its constructor. Only the data watcher keeps updating, through
 * DataManager's DataChange event.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// デバッグ用：操作ログ（Logger の SYSTEMLOG）の一覧。デバッグモード（DEBUGCHU で起動）のメニュー「ログ」から開きます。
	/// </summary>
	public class FormDebugLog : Form
	{
		private DataGridView gridLog;

		public FormDebugLog()
		{
			this.gridLog = new DataGridView();
			this.gridLog.Dock = DockStyle.Fill;
			this.gridLog.ReadOnly = true;
			this.gridLog.AllowUserToAddRows = false;
			// Bound directly to the shared Logger table, so the grid shows that table's rows
			// rather than a copy.
			this.gridLog.DataSource = Logger.dataSet.SYSTEMLOG;
			this.Controls.Add(this.gridLog);
			this.ClientSize = new Size(900, 500);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FormDebugLog";
			this.Text = "操作ログ";
		}
	}

	/// <summary>
	/// デバッグ用：メッセージ ID を入力して、共通（MessageMan）または製品（MessageManKobetu）のメッセージを表示し、押したボタンの結果を見ます。
	/// </summary>
	public class MessageTester : Form
	{
		private TextBox textBoxID;
		private CheckBox checkBoxKobetu;
		private Button buttonShow;
		private Label labelResult;

		public MessageTester()
		{
			this.textBoxID = new TextBox();
			this.checkBoxKobetu = new CheckBox();
			this.buttonShow = new Button();
			this.labelResult = new Label();
			this.textBoxID.Location = new Point(12, 12);
			this.textBoxID.Size = new Size(120, 24);
			this.checkBoxKobetu.Text = "製品のメッセージ";
			this.checkBoxKobetu.Location = new Point(140, 12);
			this.checkBoxKobetu.AutoSize = true;
			this.buttonShow.Text = "表示";
			this.buttonShow.Location = new Point(280, 10);
			this.buttonShow.Size = new Size(80, 26);
			this.buttonShow.Click += new EventHandler(this.buttonShow_Click);
			this.labelResult.Location = new Point(12, 48);
			this.labelResult.Size = new Size(348, 24);
			this.Controls.AddRange(new Control[] { textBoxID, checkBoxKobetu, buttonShow, labelResult });
			this.AcceptButton = this.buttonShow;
			this.ClientSize = new Size(372, 84);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "MessageTester";
			this.Text = "メッセージの確認";
		}

		/// <summary>共通のメッセージ管理</summary>
		public MessageManager MessageMan { get; set; }

		/// <summary>製品のメッセージ管理</summary>
		public MessageManager MessageManKobetu { get; set; }

		private void buttonShow_Click(object sender, EventArgs e)
		{
			// The check box picks which manager is used. With no such manager, or with a blank ID,
			// nothing happens.
			MessageManager mm = this.checkBoxKobetu.Checked ? this.MessageManKobetu : this.MessageMan;
			if (mm == null || this.textBoxID.Text.Trim() == "")
			{
				return;
			}
			// The ID is trimmed, and the value MessageShow returns for the pressed button is shown
			// after 結果：.
			this.labelResult.Text = "結果：" + mm.MessageShow(this.textBoxID.Text.Trim(), this);
		}
	}

	/// <summary>
	/// デバッグ用：データマネージャーの全項目（項目名・値）を一覧し、データが変わるたびに更新します。
	/// </summary>
	public class FormDebugDataWatcher : Form
	{
		private DataManager dataManager;
		private DataGridView gridData;
		private DataTable table = new DataTable("DataWatcher");

		public FormDebugDataWatcher(DataManager dataManager_)
		{
			this.dataManager = dataManager_;
			this.table.Columns.Add("項目", typeof(string));
			this.table.Columns.Add("値", typeof(string));
			this.gridData = new DataGridView();
			this.gridData.Dock = DockStyle.Fill;
			this.gridData.ReadOnly = true;
			this.gridData.AllowUserToAddRows = false;
			this.gridData.DataSource = this.table;
			this.Controls.Add(this.gridData);
			this.ClientSize = new Size(600, 600);
			this.Name = "FormDebugDataWatcher";
			this.Text = "データウォッチャー";
			// Subscribed here and removed on FormClosed, so the DataManager stops calling into a
			// closed form. Removal works with a new delegate because delegates with the same
			// target and method compare equal.
			this.dataManager.DataChange += new EventHandler<EventArgs>(this.dataManager_DataChange);
			this.FormClosed += delegate { this.dataManager.DataChange -= new EventHandler<EventArgs>(this.dataManager_DataChange); };
			Reload();
		}

		private void Reload()
		{
			// Rebuilds the whole table each time. Loading is suspended while the rows are cleared
			// and one row of key and string value is added per item.
			this.table.BeginLoadData();
			this.table.Rows.Clear();
			this.dataManager.EnumDataItemProc(delegate(string key_, DataItem item_)
			{
				this.table.Rows.Add(key_, item_.S);
			});
			this.table.EndLoadData();
		}

		private void dataManager_DataChange(object sender, EventArgs e)
		{
			// Changes raised before the window exists, or after disposal, are ignored; the
			// constructor's own Reload covers the first fill.
			if (this.IsHandleCreated && !this.IsDisposed)
			{
				Reload();
			}
		}
	}

	/// <summary>
	/// デバッグ：入力画面の各行（Row）のセルと、その項目の属性・値を一覧します。
	/// </summary>
	public class RowDebugForm : Form
	{
		public RowDebugForm(FormMDIBase mdi_)
		{
			DataTable table = new DataTable("RowData");
			table.Columns.Add("行", typeof(string));
			table.Columns.Add("項目", typeof(string));
			table.Columns.Add("属性", typeof(string));
			table.Columns.Add("値", typeof(string));
			// Taken once when the form is built, so later edits are not shown. Entries that are
			// not a Controls.Row are skipped.
			foreach (object o in mdi_.RowList)
			{
				Controls.Row row = o as Controls.Row;
				if (row == null)
				{
					continue;
				}
				foreach (Controls.Cell cell in row.Cells)
				{
					string value = "";
					// 明細（Rows）のセルは列の定義なので、値は表の側にあります
					if (!(row is Controls.Rows) && row.DataManager != null)
					{
						try
						{
							// An unknown field name throws, and is shown as （項目なし） instead of
							// stopping the list.
							value = row.DataManager[cell.FieldName].S;
						}
						catch (Exception)
						{
							value = "（項目なし）";
						}
					}
					table.Rows.Add(row.Name, cell.FieldName, cell.Attribute.ToString(), value);
				}
			}
			DataGridView grid = new DataGridView();
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = false;
			grid.DataSource = table;
			this.Controls.Add(grid);
			this.ClientSize = new Size(700, 600);
			this.Name = "RowDebugForm";
			this.Text = "RowDataMonitor - " + mdi_.Name;
		}
	}

	/// <summary>
	/// デバッグ：選んだ表に指定の件数の行（列の既定値）を追加して、明細のあるデータを作ります。
	/// </summary>
	public class DebugDataCreateForm : Form
	{
		private readonly DataManager dataManager;
		private readonly ComboBox comboTable = new ComboBox();
		private readonly NumericUpDown numericCount = new NumericUpDown();

		public DebugDataCreateForm(DataManager dataManager_)
		{
			this.dataManager = dataManager_;
			this.comboTable.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboTable.SetBounds(12, 12, 200, 20);
			// With no DataManager or no T, the list stays empty, so CreateRows finds no selection
			// and returns before using dataManager.
			if (dataManager_ != null && dataManager_.T != null)
			{
				foreach (DataTable t in dataManager_.T.Tables)
				{
					this.comboTable.Items.Add(t.TableName);
				}
			}
			this.numericCount.SetBounds(220, 12, 80, 20);
			// Each click adds from one to a thousand rows.
			this.numericCount.Minimum = 1;
			this.numericCount.Maximum = 1000;
			Button buttonCreate = new Button();
			buttonCreate.Text = "作成";
			buttonCreate.SetBounds(310, 10, 75, 24);
			buttonCreate.Click += delegate { CreateRows(); };
			this.Controls.AddRange(new Control[] { this.comboTable, this.numericCount, buttonCreate });
			this.ClientSize = new Size(400, 50);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "DebugDataCreateForm";
			this.Text = "ＤＢデータ作成";
		}

		private void CreateRows()
		{
			string name = this.comboTable.SelectedItem as string;
			// Read-only data is left unchanged.
			if (name == null || this.dataManager.IsReadOnly)
			{
				return;
			}
			DataTable table = this.dataManager.T.Tables[name];
			for (int i = 0; i < (int)this.numericCount.Value; i++)
			{
				// NewRow gives each column its default value. Every row is appended to the
				// selected table, and Modified is set afterwards.
				table.Rows.Add(table.NewRow());
			}
			this.dataManager.Modified = true;
			MessageBox.Show(this, name + " に " + this.numericCount.Value + " 行を追加しました。", this.Text);
		}
	}
}
