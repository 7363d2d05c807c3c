using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinTabControl;
using JalvaTia.DalreVik;

namespace JalvaTia.Lambda.Print
{
	/// <summary>
	/// 範囲指定ボタン（帳票一覧の「範囲」列）が押されたときの処理です。
	/// </summary>
	/// <param name="ID_">帳票ID</param>
	/// <param name="Title_">帳票名</param>
	public delegate void RangeButtonClick(string ID_, string Title_);

	/// <summary>
	/// 白紙印刷ダイアログの基本クラスです。
	/// 印刷タブに帳票一覧のタブ（tabPage1～6、各タブの Controls[0] が handDataGridView1～6）を置き、
	/// SetHandGridView で一覧を作ります。一覧の列は
	/// 0:カラー 1:帳票番号 2:帳票名 3:提出用 4:入力用 5:控用 6:範囲 7:別表 8:帳票ID です。
	/// 一覧に載せる帳票は印刷データ（PRINTDATADLL）の帳票情報 FORMINFO の FORM のうち、
	/// Kubun が SetHandGridView の区分と一致し、IsID が true を返すものです。
	/// </summary>
	public class HandPrintHakushiDialog : HandPrintDialogBase
	{
		/// <summary>帳票一覧の列</summary>
		protected const int CELL_COLOR = 0;
		protected const int CELL_NUMBER = 1;
		protected const int CELL_NAME = 2;
		protected const int CELL_TEISHUTSU = 3;
		protected const int CELL_NYURYOKU = 4;
		protected const int CELL_HIKAE = 5;
		protected const int CELL_RANGE = 6;
		protected const int CELL_BESSHI = 7;
		protected const int CELL_ID = 8;

		/// <summary>範囲指定のある帳票の、明細ごとの印刷フラグ（帳票ID → bool[]）</summary>
		protected Hashtable RangeItems = new Hashtable();

		/// <summary>範囲指定ボタンが押されたとき</summary>
		protected event RangeButtonClick onRangeButtonClick;

		protected Panel panel4;
		protected UltraTabControl tabPrintList;
		protected UltraTabPageControl tabPage1;
		protected UltraTabPageControl tabPage2;
		protected UltraTabPageControl tabPage3;
		protected UltraTabPageControl tabPage4;
		protected UltraTabPageControl tabPage5;
		protected UltraTabPageControl tabPage6;
		protected HandDataGridView handDataGridView1;
		protected HandDataGridView handDataGridView2;
		protected HandDataGridView handDataGridView3;
		protected HandDataGridView handDataGridView4;
		protected HandDataGridView handDataGridView5;
		protected HandDataGridView handDataGridView6;
		/// <summary>チェックするとカラー帳票の、Tag の列（提出用）を印刷しません</summary>
		protected CheckBox checkBoxExceptColor;

		public HandPrintHakushiDialog()
		{
			InitializeComponent();
			this.PrintMode = PrintMode.白紙;
		}

		#region 派生クラスで決めること
		/// <summary>帳票を一覧に載せるか</summary>
		/// <param name="ID_">帳票ID</param>
		/// <param name="form_">一覧の区分（SetHandGridView の区分）</param>
		protected virtual bool IsID(string ID_, string form_)
		{
			return true;
		}

		/// <summary>帳票に範囲指定ボタンを付けるか（付けるときは RangeItems に登録します）</summary>
		protected virtual bool IsRange(string ID_)
		{
			return false;
		}

		/// <summary>全選択で、標準の列（提出用・入力用・控用・別表）以外のセルを設定します</summary>
		protected virtual void SelectAllSub(DataGridViewRow row_, DataGridViewCell cell_, bool value_)
		{
		}

		/// <summary>帳票の印刷クラスを返します</summary>
		protected virtual PrintClass LoadPrintClass(string ID_)
		{
			return null;
		}
		#endregion

		#region 一覧
		/// <summary>
		/// 帳票一覧を作ります（列を作り、区分の帳票を1行ずつ載せます）。
		/// </summary>
		/// <param name="grid_">一覧</param>
		/// <param name="kubun_">区分（基本情報・申告書・決算書・計算書・電子申告・その他帳票）</param>
		protected void SetHandGridView(HandDataGridView grid_, string kubun_)
		{
			grid_.Columns.Clear();
			grid_.Rows.Clear();
			grid_.Columns.Add(NewCheckColumn("カラー", 60));
			grid_.Columns.Add(NewTextColumn("帳票番号", 80));
			DataGridViewTextBoxColumn name = NewTextColumn("帳票名", 250);
			name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			grid_.Columns.Add(name);
			grid_.Columns.Add(NewCheckColumn("提出用", 70));
			grid_.Columns.Add(NewCheckColumn("入力用", 70));
			grid_.Columns.Add(NewCheckColumn("控用", 70));
			DataGridViewButtonColumn range = new DataGridViewButtonColumn();
			range.HeaderText = "範囲";
			range.Width = 60;
			range.Resizable = DataGridViewTriState.False;
			grid_.Columns.Add(range);
			DataGridViewDisableCheckBoxColumn besshi = NewCheckColumn("別表", 60);
			besshi.Visible = false;
			grid_.Columns.Add(besshi);
			DataGridViewTextBoxColumn id = NewTextColumn("帳票ID", 80);
			id.Visible = false;
			grid_.Columns.Add(id);

			foreach (XmlNode form in GetForms())
			{
				string formID = NodeText(form, "ID");
				if (NodeText(form, "Kubun") != kubun_ || !IsID(formID, kubun_))
				{
					continue;
				}
				int index = grid_.Rows.Add();
				DataGridViewRow row = grid_.Rows[index];
				row.Cells[CELL_NUMBER].Value = NodeText(form, "FormNumber");
				row.Cells[CELL_NAME].Value = NodeText(form, "Title");
				row.Cells[CELL_ID].Value = formID;
				SetCellState(row, CELL_COLOR, NodeText(form, "Color") == "true");
				SetCellState(row, CELL_TEISHUTSU, NodeText(form, "Teishutsu") == "true");
				SetCellState(row, CELL_NYURYOKU, NodeText(form, "Nyuryoku") == "true");
				SetCellState(row, CELL_HIKAE, NodeText(form, "Hikae") == "true");
				SetCellState(row, CELL_BESSHI, false);
				row.Cells[CELL_RANGE].Value = IsRange(formID) ? "選択" : "";
				row.Cells[CELL_RANGE].ReadOnly = !RangeItems.ContainsKey(formID);
			}
			grid_.CellContentClick -= new DataGridViewCellEventHandler(grid_CellContentClick);
			grid_.CellContentClick += new DataGridViewCellEventHandler(grid_CellContentClick);
		}

		/// <summary>
		/// 印刷データの帳票情報（FORMINFO）の FORM を返します。印刷データが読めないときは空です。
		/// </summary>
		private XmlNodeList GetForms()
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			try
			{
				string text = new DrawClass().LoadLibrary("FORMINFO", PRINTDATADLL, "XML").Replace("\r\n", string.Empty);
				doc.LoadXml(text.Substring(0, text.IndexOf("</帳票情報>") + "</帳票情報>".Length));
			}
			catch (Exception)
			{
				doc.LoadXml("<帳票情報/>");
			}
			return doc.DocumentElement.GetElementsByTagName("FORM");
		}

		private static string NodeText(XmlNode node_, string name_)
		{
			XmlElement e = node_[name_];
			return e == null ? "" : e.InnerText.Trim().ToLowerInvariant() == "true" ? "true" : e.InnerText.Trim();
		}

		private static DataGridViewDisableCheckBoxColumn NewCheckColumn(string header_, int width_)
		{
			DataGridViewDisableCheckBoxColumn column = new DataGridViewDisableCheckBoxColumn();
			column.HeaderText = header_;
			column.Width = width_;
			column.Resizable = DataGridViewTriState.False;
			return column;
		}

		private static DataGridViewTextBoxColumn NewTextColumn(string header_, int width_)
		{
			DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
			column.HeaderText = header_;
			column.Width = width_;
			column.ReadOnly = true;
			return column;
		}

		private static void SetCellState(DataGridViewRow row_, int col_, bool enabled_)
		{
			DataGridViewDisableCheckBoxCell cell = row_.Cells[col_] as DataGridViewDisableCheckBoxCell;
			if (cell != null)
			{
				cell.Value = false;
				cell.VisibleCell = enabled_;
				cell.EnabledCell = enabled_;
			}
		}

		private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			if (e.RowIndex < 0 || e.ColumnIndex != CELL_RANGE || grid.Rows[e.RowIndex].Cells[CELL_RANGE].ReadOnly)
			{
				return;
			}
			DataGridViewRow row = grid.Rows[e.RowIndex];
			if (onRangeButtonClick != null)
			{
				onRangeButtonClick(row.Cells[CELL_ID].Value.ToString(), Convert.ToString(row.Cells[CELL_NAME].Value));
			}
		}

		/// <summary>
		/// 行の col_ 列のチェックボックスが、表示・使用可能でチェックされているか
		/// （カラー帳票除外がチェックされていれば、その列のカラー帳票はチェックなしとみなします）。
		/// </summary>
		protected bool IsChecked(DataGridViewRow row_, int col_)
		{
			DataGridViewDisableCheckBoxCell cell = row_.Cells[col_] as DataGridViewDisableCheckBoxCell;
			if (cell == null || !cell.VisibleCell || !cell.EnabledCell || !(cell.Value is bool) || !(bool)cell.Value)
			{
				return false;
			}
			if (checkBoxExceptColor.Checked && checkBoxExceptColor.Tag is int && (int)checkBoxExceptColor.Tag == col_)
			{
				DataGridViewDisableCheckBoxCell color = row_.Cells[CELL_COLOR] as DataGridViewDisableCheckBoxCell;
				return color == null || !color.EnabledCell;
			}
			return true;
		}

		/// <summary>行の col_ 列のチェックボックスを設定します</summary>
		protected void SetChecked(DataGridViewRow row_, int col_, bool value_)
		{
			DataGridViewDisableCheckBoxCell cell = row_.Cells[col_] as DataGridViewDisableCheckBoxCell;
			if (cell != null)
			{
				cell.Value = value_;
			}
		}

		/// <summary>
		/// 全選択：表示中の一覧で、入力のある帳票の提出用・入力用・控用・別表を、押すたびにチェック／解除します。
		/// 状態は一覧の Tag に持ちます（"True" で選択済み）。
		/// </summary>
		private void buttonAllSelect_Click(object sender, EventArgs e)
		{
			if (tabPrintList.SelectedTab == null || tabPrintList.SelectedTab.TabPage.Controls.Count == 0)
			{
				return;
			}
			HandDataGridView grid = (HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0];
			bool value = grid.Tag == null;
			foreach (DataGridViewRow row in grid.Rows)
			{
				if (!FendevioShared.IsSelect(DataManager, row.Cells[CELL_ID].Value.ToString()))
				{
					continue;
				}
				foreach (DataGridViewCell cell in row.Cells)
				{
					DataGridViewDisableCheckBoxCell check = cell as DataGridViewDisableCheckBoxCell;
					bool standard = cell.ColumnIndex == CELL_TEISHUTSU || cell.ColumnIndex == CELL_NYURYOKU || cell.ColumnIndex == CELL_HIKAE || cell.ColumnIndex == CELL_BESSHI;
					if (standard && check != null && check.VisibleCell && check.EnabledCell)
					{
						check.Value = value;
					}
					else
					{
						SelectAllSub(row, cell, value);
					}
				}
			}
			grid.Tag = value ? "True" : null;
		}
		#endregion

		#region 印刷
		/// <summary>
		/// 見えているタブごとに、チェックされた帳票を1つの文書にして印刷します。
		/// </summary>
		protected override int OnPrintOut()
		{
			int result = PRINT_NONE;
			for (int i = 0; i < tabPrintList.Tabs.Count; i++)
			{
				if (!tabPrintList.Tabs[i].Visible)
				{
					continue;
				}
				using (HandDocument pd = new HandDocument())
				{
					pd.PrinterSettings = Printer.PrinterSettings;
					pd.PrintableRect = Printer.PrintableRect;
					pd.DocumentName = tabPrintList.Tabs[i].Text + "（白紙印刷）";
					foreach (DataGridViewRow row in ((HandDataGridView)tabPrintList.Tabs[i].TabPage.Controls[0]).Rows)
					{
						int flags = (IsChecked(row, CELL_TEISHUTSU) ? 1 : 0) | (IsChecked(row, CELL_NYURYOKU) ? 2 : 0) | (IsChecked(row, CELL_HIKAE) ? 4 : 0);
						PrintClass pc = flags == 0 ? null : LoadPrintClass(row.Cells[CELL_ID].Value.ToString());
						if (pc == null)
						{
							continue;
						}
						object items = RangeItems[row.Cells[CELL_ID].Value.ToString()];
						if (items != null)
						{
							pc.SetSelectedItems((bool[])items);
						}
						pc.TargetFlags = flags;
						foreach (DrawClass dc in pc.DrawClasses)
						{
							dc.IsColor = IsChecked(row, CELL_COLOR);
						}
						pd.DrawClassList.AddRange(pc.DrawClasses);
					}
					if (pd.DrawClassList.Count > 0)
					{
						pd.Print();
						result = pd.IsAbort ? PRINT_ABORT : PRINT_OK;
						if (result == PRINT_ABORT)
						{
							break;
						}
					}
				}
			}
			return result;
		}
		#endregion

		#region デザイナ
		private HandDataGridView NewGrid(string name_)
		{
			HandDataGridView grid = new HandDataGridView();
			grid.Name = name_;
			grid.Dock = DockStyle.Fill;
			grid.AllowUserToResizeRows = false;
			grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
			return grid;
		}

		private void InitializeComponent()
		{
			this.panel4 = new System.Windows.Forms.Panel();
			this.tabPrintList = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.tabPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabPage5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabPage6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.handDataGridView1 = NewGrid("handDataGridView1");
			this.handDataGridView2 = NewGrid("handDataGridView2");
			this.handDataGridView3 = NewGrid("handDataGridView3");
			this.handDataGridView4 = NewGrid("handDataGridView4");
			this.handDataGridView5 = NewGrid("handDataGridView5");
			this.handDataGridView6 = NewGrid("handDataGridView6");
			this.checkBoxExceptColor = new System.Windows.Forms.CheckBox();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
			this.tabPrintList.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1～6（各タブの Controls[0] が一覧）
			// 
			UltraTabPageControl[] pages = { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6 };
			HandDataGridView[] grids = { handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5, handDataGridView6 };
			UltraTab[] tabs = new UltraTab[pages.Length];
			for (int i = 0; i < pages.Length; i++)
			{
				pages[i].Name = "tabPage" + (i + 1);
				pages[i].Controls.Add(grids[i]);
				tabs[i] = new UltraTab();
				tabs[i].TabPage = pages[i];
				tabs[i].Text = pages[i].Name;
				this.tabPrintList.Controls.Add(pages[i]);
			}
			// 
			// tabPrintList
			// 
			this.tabPrintList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPrintList.Name = "tabPrintList";
			this.tabPrintList.TabIndex = 0;
			this.tabPrintList.Tabs.AddRange(tabs);
			// 
			// checkBoxExceptColor
			// 
			this.checkBoxExceptColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxExceptColor.AutoSize = true;
			this.checkBoxExceptColor.Location = new System.Drawing.Point(380, 0);
			this.checkBoxExceptColor.Name = "checkBoxExceptColor";
			this.checkBoxExceptColor.TabIndex = 1;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.checkBoxExceptColor);
			this.panel4.Controls.Add(this.tabPrintList);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Name = "panel4";
			this.panel3.Controls.Add(this.panel4);
			this.checkBoxExceptColor.BringToFront();
			// 
			// buttonAllSelect
			// 
			this.buttonAllSelect.Click += new System.EventHandler(this.buttonAllSelect_Click);
			// 
			// HandPrintHakushiDialog
			// 
			this.Name = "HandPrintHakushiDialog";
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
			this.tabPrintList.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
