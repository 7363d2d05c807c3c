/*
 * A grid control that lists accounting data files from a folder. The rows are produced by a
 * KaikeiDataCollection that the control creates for itself. The constructor defines eight columns
 * and binds them to the grid. Setting CurrentDirectory passes the folder to the collection and
 * rebuilds the list at once. Selections are read back as full paths from each row's FullPathName
 * cell, while setting Datas or SelectDatas only hands a path list to the collection. A
 * double-click, or Enter while a row is selected, raises DoubleClickDataSelected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.KaikeiImport
{
	/// <summary>
	/// 会計データ一覧。フォルダ内の会計データ（元帳XML）を一覧表示します。一覧の中身は KaikeiDataCollection が作ります。
	/// </summary>
	public class UserControlDataListKaikei : UserControl
	{
		/// <summary>データを選択（ダブルクリック・Enter）したときのイベント</summary>
		public delegate void DoubleClickDataSelectedHandler(object sender);
		/// <summary>
		/// Raised for a row double-click and for Enter on a selection, with this control as the
		/// sender.
		/// </summary>
		public event DoubleClickDataSelectedHandler DoubleClickDataSelected;

		public HandUltraGrid ultraGridDataList;
		public DataListColumnSettings dataListColumnSettings1;
		protected ToolTip toolTip1;
		private IContainer components;

		private KaikeiDataCollection kaikeiDataCollection;
		/// <summary>
		/// Both filters are created once and exposed through getter-only properties, so callers
		/// change them in place and the references themselves never change.
		/// </summary>
		private FilterManagerKaikei systemFilter = new FilterManagerKaikei();
		private FilterManagerKaikei userFilter = new FilterManagerKaikei();
		private DataManager dataManager;
		private string currentDirectory;
		private bool propertyPanelVisible = false;
		private bool toolTipVisible = true;

		public UserControlDataListKaikei()
		{
			InitializeComponent();
			this.dataListColumnSettings1.Items.AddRange(new ColumnSetting[] {
				NewColumn("name", "会社名", "name", 16),
				NewColumn("business_term", "期", "business_term", 4),
				NewColumn("date_jc", "事業年度", "date_jc", 16),
				NewColumn("shinkoku_kbn", "申告区分", "<sinkokuKubun>", 4),
				NewColumn("import_version", "バージョン", "import_version", 6),
				NewColumn("FileName", "ファイル名", "FileName", 12),
				NewColumn("LastWriteTime", "最終更新日時", "LastWriteTime", 10),
				NewColumn("FullPathName", "フルパス", "FullPathName", 20) });
			this.dataListColumnSettings1.Items["business_term"].IsParticularSort = true;
			this.dataListColumnSettings1.Items["date_jc"].IsParticularSort = true;
			// FullPathName is hidden by default but stays in the grid, because RowFileName reads
			// every returned path from that cell.
			this.dataListColumnSettings1.Items["FullPathName"].IsDefaultVisible = false;
			this.dataListColumnSettings1.Grid = this.ultraGridDataList;
			// Created after InitializeComponent and given an empty selection list, so property
			// setters that forward to the collection always find it ready.
			this.kaikeiDataCollection = new KaikeiDataCollection(this, null);
			this.kaikeiDataCollection.SelectDatas = new List<string>();
		}

		private static ColumnSetting NewColumn(string key_, string caption_, string format_, int strCount_)
		{
			ColumnSetting cs = new ColumnSetting();
			cs.Key = key_;
			cs.Caption = caption_;
			cs.Format = format_;
			cs.StrCount = strCount_;
			cs.IsUse = true;
			cs.IsDefaultVisible = true;
			return cs;
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.ultraGridDataList = new HandUltraGrid();
			this.dataListColumnSettings1 = new DataListColumnSettings(this.components);
			this.toolTip1 = new ToolTip(this.components);
			((ISupportInitialize)(this.ultraGridDataList)).BeginInit();
			this.SuspendLayout();
			//
			// ultraGridDataList
			//
			this.ultraGridDataList.Dock = DockStyle.Fill;
			this.ultraGridDataList.Name = "ultraGridDataList";
			this.ultraGridDataList.TabIndex = 0;
			this.ultraGridDataList.DoubleClickRow += new DoubleClickRowEventHandler(this.ultraGridDataList_DoubleClickRow);
			this.ultraGridDataList.KeyDown += new KeyEventHandler(this.ultraGridDataList_KeyDown);
			//
			// UserControlDataListKaikei
			//
			this.Controls.Add(this.ultraGridDataList);
			this.Name = "UserControlDataListKaikei";
			this.Size = new Size(400, 300);
			((ISupportInitialize)(this.ultraGridDataList)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 一覧するフォルダ
		/// </summary>
		[DefaultValue(null)]
		public string CurrentDirectory
		{
			get { return currentDirectory; }
			set
			{
				// Every assignment rebuilds the list through Redraw, even when the value has not
				// changed.
				currentDirectory = value;
				this.kaikeiDataCollection.CurrentDirectory = value;
				Redraw();
			}
		}

		/// <summary>
		/// 一覧するファイル（フルパス）
		/// </summary>
		public List<string> Datas
		{
			get
			{
				// Returns the full paths of all rows now in the grid. The setter instead only
				// passes a list to the collection and ignores null.
				List<string> list = new List<string>();
				foreach (UltraGridRow row in this.ultraGridDataList.Rows)
				{
					list.Add(RowFileName(row));
				}
				return list;
			}
			set
			{
				if (value != null)
				{
					this.kaikeiDataCollection.SelectDatas = new List<string>(value);
				}
			}
		}

		/// <summary>
		/// 選択中のデータ（フルパス）。設定するとそのファイルを一覧します。
		/// </summary>
		public List<string> SelectDatas
		{
			get
			{
				List<string> list = new List<string>();
				foreach (UltraGridRow row in this.ultraGridDataList.Selected.Rows)
				{
					list.Add(RowFileName(row));
				}
				return list;
			}
			set
			{
				// Null becomes an empty list and any other value is copied. The getter, by
				// contrast, reads the grid's selected rows.
				this.kaikeiDataCollection.SelectDatas = value == null ? new List<string>() : new List<string>(value);
			}
		}

		/// <summary>
		/// 一覧するファイルの拡張子
		/// </summary>
		[DefaultValue(null)]
		public string FileExtention
		{
			get { return this.kaikeiDataCollection.FileExtention; }
			set { this.kaikeiDataCollection.FileExtention = value; }
		}

		public bool MultiSelect
		{
			get { return this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow == SelectType.Extended; }
			// Extended allows several rows to be selected; Single allows one.
			set { this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = value ? SelectType.Extended : SelectType.Single; }
		}

		public bool PropertyPanelVisible
		{
			get { return propertyPanelVisible; }
			set { propertyPanelVisible = value; }
		}

		public bool ToolTipVisible
		{
			get { return toolTipVisible; }
			set
			{
				toolTipVisible = value;
				this.toolTip1.Active = value;
			}
		}

		[Browsable(false)]
		public DataManager DataManager
		{
			get { return dataManager; }
			set { dataManager = value; }
		}

		[Browsable(false)]
		public FilterManagerKaikei SystemFilter
		{
			get { return systemFilter; }
		}

		[Browsable(false)]
		public FilterManagerKaikei UserFilter
		{
			get { return userFilter; }
		}

		/// <summary>
		/// フォルダを読み直して一覧を作り直します。
		/// </summary>
		public void Redraw()
		{
			// In the designer the method returns without touching the collection.
			if (this.DesignMode)
			{
				return;
			}
			// Clears the collection's selection list before rebuilding, so a list set earlier
			// through Datas or SelectDatas is discarded whenever Redraw runs.
			this.kaikeiDataCollection.SelectDatas = new List<string>();
			this.kaikeiDataCollection.ReDrawList();
		}

		/// <summary>
		/// ファイル名の会計データ
		/// </summary>
		public KaikeiData GetKaikeiData(string fileName_)
		{
			return this.kaikeiDataCollection[fileName_];
		}

		private string RowFileName(UltraGridRow row_)
		{
			object value = row_.Cells["FullPathName"].Value;
			// An empty cell gives "", so Datas and SelectDatas can contain empty strings.
			return value == null ? "" : value.ToString();
		}

		private void ultraGridDataList_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (DoubleClickDataSelected != null)
			{
				DoubleClickDataSelected(this);
			}
		}

		private void ultraGridDataList_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter is handled only when at least one row is selected; otherwise the key passes on
			// to the grid unchanged.
			if (e.KeyCode == Keys.Enter && this.ultraGridDataList.Selected.Rows.Count > 0)
			{
				// Marks the key as handled before the event is raised, so the grid does not
				// process Enter itself.
				e.Handled = true;
				if (DoubleClickDataSelected != null)
				{
					DoubleClickDataSelected(this);
				}
			}
		}
	}
}
