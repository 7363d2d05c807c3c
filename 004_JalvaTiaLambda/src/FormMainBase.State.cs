/*
 * Keeps the main form's toolbar tools, report-tree nodes and context menu in step with the data
 * manager and the active input screen. MenuEnableSetSub is the common path: it sets a tool's
 * enabled flag by key and also the tree node with the same key, found first among the root nodes
 * and then through SearchNode. The Change methods take cell-edit, row-edit and page state objects
 * and turn them into enabled, visible, checked or caption settings. Context menu items carry a
 * tool key in Tag and are routed into the toolbar click handler, so both run the same command.
 * When no data is open, the data-info captions revert to their plain headings.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// メインフォーム：メニュー・ツールバーの状態（有効／無効、表示、見出し）と、データ情報ツールバー、
	/// 入力画面の編集状態をまとめて受け持つ部分です。
	/// </summary>
	public partial class FormMainBase
	{
		/// <summary>
		/// メニューの有効/無効をデータの状態に合わせます。製品ごとのメニューは派生クラスが設定してから呼びます。
		/// </summary>
		public virtual void MenuEnableSet()
		{
			// Writable needs open data that is not read-only; with no data manager both flags are
			// false and every data-dependent item is disabled.
			bool isDataAlive = _dataManager != null && _dataManager.IsDataAlive;
			bool isWritable = isDataAlive && !_dataManager.IsReadOnly;
			MenuEnableSetSub("保存", isWritable);
			MenuEnableSetSub("データを閉じる", isDataAlive);
			MenuEnableSetSub("再計算", isWritable);
			MenuEnableSetSub("ステータス変更", isDataAlive);
			MenuEnableSetSub("メモ", isDataAlive);
			MenuEnableSetSub("帳票メニューの設定", isDataAlive);
			MenuEnableSetSub("印刷", isDataAlive);
			MenuEnableSetSub("白紙印刷", isDataAlive);
			MenuEnableSetSub("出力", isDataAlive);
			// Depends only on whether any MDI child is open, not on data.
			MenuEnableSetSub("すべて閉じる", this.MdiChildren.Length > 0);
			// データ情報ツールバー：データを閉じた後は閉じたデータの値を残さない
			MenuTextInitialize("法人No", LambdaMainProperty.NumberCaption, isDataAlive);
			MenuTextInitialize("法人名", LambdaMainProperty.NameCaption, isDataAlive);
			MenuTextInitialize("区分", LambdaMainProperty.SinkokuKubunCaption, isDataAlive);
			MenuTextInitialize("事業年度", LambdaMainProperty.JigyoNendoCaption, isDataAlive);
			// Runs last, so "保存" also requires unsaved changes; when _dataManager is null it
			// returns at once and the false set above stays.
			ChangeSaveState();
		}

		/// <summary>
		/// ツールバーのツール（と帳票ツリーの同じキーの項目）の有効/無効を設定します。
		/// </summary>
		protected void MenuEnableSetSub(string key_, bool enabled_)
		{
			// A missing tool or node is skipped, so a key present on only one side still updates
			// that side.
			ToolBase tool = this.GetTool(key_);
			if (tool != null)
			{
				tool.SharedProps.Enabled = enabled_;
			}
			UltraTreeNode node = FindTreeNode(key_);
			if (node != null)
			{
				node.Enabled = enabled_;
			}
		}

		/// <summary>
		/// 帳票ツリーからキーの項目を探します（なければ null）。
		/// </summary>
		private UltraTreeNode FindTreeNode(string key_)
		{
			// Checks the root collection by key first; otherwise walks each root's subtree with
			// SearchNode and returns the first match in root order.
			if (ultraTreeTyohyoMenu.Nodes.IndexOf(key_) >= 0)
			{
				return ultraTreeTyohyoMenu.Nodes[key_];
			}
			foreach (UltraTreeNode node in ultraTreeTyohyoMenu.Nodes)
			{
				UltraTreeNode found = SearchNode(node, key_);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>
		/// データの変更状態が変わった時：変更があり書き込めるときだけ「保存」を使えるようにします。
		/// </summary>
		protected void ChangeSaveState()
		{
			if (_dataManager == null)
			{
				return;
			}
			MenuEnableSetSub("保存", _dataManager.IsDataAlive && !_dataManager.IsReadOnly && _dataManager.Modified);
		}

		/// <summary>
		/// 再計算の要否が変わった時：再計算が必要な間だけ「再計算」（と再計算ツールバー）を表示します。
		/// </summary>
		protected void ChangeRecalcState(bool recalcButtonVisible_)
		{
			MenuVisibleSet("再計算", recalcButtonVisible_);
			this.Toolbars.Toolbars["再計算ツールバー"].Visible = recalcButtonVisible_;
		}

		/// <summary>
		/// 入力画面のセルの編集状態に合わせて「切り取り」「コピー」「貼り付け」を設定します（右クリックメニューも）。
		/// </summary>
		protected void ChangeCellEditState(CellEditState cellEditState_)
		{
			MenuEnableSetSub("切り取り", cellEditState_.IsCut);
			MenuEnableSetSub("コピー", cellEditState_.IsCopy);
			MenuEnableSetSub("貼り付け", cellEditState_.IsPaste);
			// The context menu items are separate controls, so they are set here beside the
			// toolbar tools.
			this.切り取りToolStripMenuItem.Enabled = cellEditState_.IsCut;
			this.コピーToolStripMenuItem.Enabled = cellEditState_.IsCopy;
			this.貼り付けToolStripMenuItem.Enabled = cellEditState_.IsPaste;
		}

		/// <summary>
		/// データ情報ツールバーの項目に「見出し：値」を表示します。
		/// </summary>
		protected void SetHojinJohoBarCaption(string key_, string caption_, string value_)
		{
			ToolBase tool = this.GetTool(key_);
			if (tool != null)
			{
				// A null or empty value shows only the heading; otherwise heading "A" with value
				// "B" gives "A：B".
				tool.SharedProps.Caption = string.IsNullOrEmpty(value_) ? caption_ : caption_ + "：" + value_;
			}
		}

		/// <summary>
		/// データが変わった時：データ情報ツールバー（番号・名前・申告区分・事業年度）を今のデータの内容にします。
		/// </summary>
		protected virtual void JohoBarChange(object sender_, EventArgs eventArgs_)
		{
			bool isDataAlive = _dataManager != null && _dataManager.IsDataAlive;
			// With no data every value is "", which reduces each caption to its heading.
			SetHojinJohoBarCaption("法人No", LambdaMainProperty.NumberCaption, isDataAlive ? _dataManager["X_Number"].S : "");
			SetHojinJohoBarCaption("法人名", LambdaMainProperty.NameCaption, isDataAlive ? Utility.RemoveAttentionString(_dataManager[LambdaMainProperty.NameField].S) : "");
			SetHojinJohoBarCaption("区分", LambdaMainProperty.SinkokuKubunCaption, isDataAlive ? LambdaMainProperty.ShinkokuKubunString(_dataManager["X_SHINKOKUKBNkubunCD"].S) : "");
			SetHojinJohoBarCaption("事業年度", LambdaMainProperty.JigyoNendoCaption, isDataAlive ? LambdaMainProperty.JigyoNendoFormatedString(_dataManager) : "");
		}

		/// <summary>
		/// 入力中のセルが上書き（入力した値を計算値より優先）の状態か
		/// </summary>
		protected virtual bool IsOverWriteState()
		{
			FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
			if (mdi == null || mdi.Row == null)
			{
				return false;
			}
			try
			{
				FieldAttribute a;
				// Detail grids of type Rows keep the attribute in the active row under "A_" plus
				// the active field's column name; other screens read it from the data manager by
				// field number.
				if (mdi.Row is Rows)
				{
					a = (FieldAttribute)mdi.GetActiveRow()["A_" + Utility.GetColumnName(mdi.GetActiveFldNo())];
				}
				else
				{
					a = _dataManager[mdi.GetActiveFldNo()].A;
				}
				return a == FieldAttribute.上書入力;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// F9（上書き）：入力中のセルの上書きの状態を「上書き」ボタンの状態に合わせて切り替えます。
		/// </summary>
		protected virtual void ExecuteF9()
		{
			FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
			StateButtonTool tool = this.GetTool("上書き") as StateButtonTool;
			if (mdi == null || mdi.Row == null || tool == null)
			{
				return;
			}
			// Acts only when the cell's state and the button's Checked differ, treating the button
			// as the wanted state.
			if (IsOverWriteState() != tool.Checked)
			{
				mdi.Row.IsAtrCalc = true;
				mdi.Row.ChangeOverWrite();
			}
		}

		/// <summary>
		/// 処理（印字設定・印刷プレビューなど）をその入力画面から使えるか。製品ごとに派生クラスが決めます。
		/// </summary>
		protected virtual bool GetProcessSelectToolEnable(string processType_, string formName_)
		{
			// Base default: every process is unavailable unless a derived class overrides this.
			return false;
		}

		/// <summary>
		/// 入力中のセルの値を確定します（入力は続けられます）。
		/// </summary>
		public void RowEditorLeaveCell()
		{
			FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
			if (mdi != null && mdi.Row != null)
			{
				mdi.Row.ExecuteLeaveCellEx();
			}
		}

		/// <summary>
		/// メニュー項目の有効/無効を設定し、無効（データなし）の時は見出しを初期の文字列に戻します
		/// （データのある間はデータ情報ツールバーが値を付けた見出しのままです）。
		/// </summary>
		protected void MenuTextInitialize(string key_, string caption_, bool enabled_)
		{
			ToolBase tool = this.GetTool(key_);
			// The caption is reset only when disabling; enabled items keep whatever caption
			// JohoBarChange gave them.
			if (tool != null && !enabled_)
			{
				tool.SharedProps.Caption = caption_;
			}
			MenuEnableSetSub(key_, enabled_);
		}

		/// <summary>
		/// 帳票ツリーで、アクティブな入力画面の項目（キー＝画面の名前）をアクティブにします。
		/// 項目を選ぶのではないので、画面を開き直すことはありません。
		/// </summary>
		protected void TreeActive()
		{
			Form child = this.ActiveMdiChild;
			if (child == null)
			{
				return;
			}
			// Tree node keys are matched against the active child form's Name.
			UltraTreeNode node = FindTreeNode(child.Name);
			if (node != null)
			{
				ultraTreeTyohyoMenu.ActiveNode = node;
			}
		}

		/// <summary>
		/// 入力画面の上書きの状態を「上書き」ボタンと右クリックメニューに映します。
		/// </summary>
		/// <param name="overWrite_">セルが上書きできる（上書計算か上書入力）とき true：ボタンを使えるようにし、上書入力のときチェックします</param>
		protected void ChangeOverWeiteState(bool overWrite_)
		{
			// "上書き" is usable only when the cell can be overwritten and the data is not read-only,
			// and it is checked only when the cell is also in overwrite input state.
			MenuEnableSetSub("上書き", overWrite_ && !_dataManager.IsReadOnly);
			bool checkedState = overWrite_ && IsOverWriteState();
			StateButtonTool tool = this.GetTool("上書き") as StateButtonTool;
			// Checked is assigned only when it differs from the wanted state; a tool that is not a
			// StateButtonTool is left alone.
			if (tool != null && tool.Checked != checkedState)
			{
				tool.Checked = checkedState;
			}
			this.上書きToolStripMenuItem.Checked = checkedState;
			this.上書きToolStripMenuItem.Enabled = overWrite_ && !_dataManager.IsReadOnly;
		}

		/// <summary>
		/// 入力中のセルがコンボボックスか（入力画面が知らせます）。
		/// </summary>
		protected bool IsSelectComboBox { get; private set; }

		/// <summary>
		/// 入力中のセルがコンボボックスかどうかが変わった時：状態を覚え、選択リストのセルの間だけ「項目の編集」を使えるようにします
		/// （貼り付けの可否はセルの編集状態が決めます）。
		/// </summary>
		protected void ChangeSelectComboBox(bool isComboBox_)
		{
			// The value is kept for later reads, and "項目の編集" follows the same flag.
			IsSelectComboBox = isComboBox_;
			MenuEnableSetSub("項目の編集", isComboBox_);
		}

		/// <summary>
		/// 明細の行（列）の編集状態に合わせて、行の編集・列の編集のツールと右クリックメニューを設定します。
		/// 縦明細では行の編集、横明細では列の編集だけが使えます。
		/// </summary>
		protected void ChangeRowEditState(RowEditState rowEditState_)
		{
			// IsLength and IsSide choose which set applies, and each operation flag is ANDed with
			// them; for example, IsLength true, IsSide false and IsInsert true enable "行の挿入" but
			// not "列の挿入".
			bool isLength = rowEditState_.IsLength;
			bool isSide = rowEditState_.IsSide;
			SetRowEditTool("行の挿入", isLength && rowEditState_.IsInsert);
			SetRowEditTool("行の削除", isLength && rowEditState_.IsDelete);
			SetRowEditTool("行のコピー", isLength && rowEditState_.IsCopy);
			SetRowEditTool("行の貼付け", isLength && rowEditState_.IsPaste);
			SetRowEditTool("上へ移動", isLength && rowEditState_.IsTop);
			SetRowEditTool("下へ移動", isLength && rowEditState_.IsBottom);
			SetRowEditTool("列の挿入", isSide && rowEditState_.IsInsert);
			SetRowEditTool("列の削除", isSide && rowEditState_.IsDelete);
			SetRowEditTool("列のコピー", isSide && rowEditState_.IsCopy);
			SetRowEditTool("列の貼付け", isSide && rowEditState_.IsPaste);
			SetRowEditTool("左へ移動", isSide && rowEditState_.IsTop);
			SetRowEditTool("右へ移動", isSide && rowEditState_.IsBottom);
			MenuEnableSetSub("行の編集", isLength);
			MenuEnableSetSub("列の編集", isSide);
			// Only the matching submenu is shown; both are hidden when neither flag is set.
			this.行の編集ToolStripMenuItem.Visible = isLength;
			this.列の編集toolStripMenuItem.Visible = isSide;
		}

		private void SetRowEditTool(string key_, bool enabled_)
		{
			MenuEnableSetSub(key_, enabled_);
			// Subitems of both submenus are matched by a Tag equal to the key, so one key updates
			// the toolbar, the tree and any menu item sharing it.
			foreach (ToolStripItem parent in new ToolStripItem[] { this.行の編集ToolStripMenuItem, this.列の編集toolStripMenuItem })
			{
				foreach (ToolStripItem item in ((ToolStripMenuItem)parent).DropDownItems)
				{
					if (key_.Equals(item.Tag as string))
					{
						item.Enabled = enabled_;
					}
				}
			}
		}

		/// <summary>
		/// 入力画面のページの状態を、ページ変更ツールバー（前へ・ページ番号・次へ）に映します。
		/// ページのある明細の間だけツールバーを表示します。
		/// </summary>
		protected void ChangePageState(PageState pageState_)
		{
			// The toolbar is looked up only if it exists, so forms without it skip the visibility
			// step.
			UltraToolbar toolbar = this.Toolbars.Toolbars.Exists("ページ変更ツールバー") ? this.Toolbars.Toolbars["ページ変更ツールバー"] : null;
			if (toolbar != null)
			{
				toolbar.Visible = pageState_.IsPageChange;
			}
			// Prev needs a page before the current one and Next one after it; page 1 of 3 disables
			// Prev and enables Next.
			MenuEnableSetSub("DBPrev", pageState_.IsPageChange && pageState_.CurrentPage > 1);
			MenuEnableSetSub("DBNext", pageState_.IsPageChange && pageState_.CurrentPage < pageState_.MaxPage);
			ToolBase pageNo = this.GetTool("DBPageNo");
			if (pageNo != null)
			{
				// Shows "current / max", for example "2 / 5", and is empty when paging is off.
				pageNo.SharedProps.Caption = pageState_.IsPageChange ? pageState_.CurrentPage + " / " + pageState_.MaxPage : "";
			}
		}

		/// <summary>
		/// 計算値の色の設定を開いている入力画面に反映します。
		/// </summary>
		protected void MdiBaseRowColorSet()
		{
			foreach (Form form in this.MdiChildren)
			{
				FormMDIBase mdi = form as FormMDIBase;
				if (mdi != null)
				{
					// Only children that are FormMDIBase receive the color index.
					mdi.CalcColor = configManager.Setting.ColorIndex;
				}
			}
		}

		/// <summary>
		/// 帳票ツリーのツールチップを設定します。
		/// </summary>
		private void TreeTooltipInitialize()
		{
			CommonUtility.SetTooltip(this.ultraToolTipManager1, this.ultraTreeTyohyoMenu, "入力する帳票を選択します", "帳票メニュー");
			// Tooltips are switched on or off according to the saved setting.
			CommonUtility.SetTooltipEnable(this.ultraToolTipManager1, this.ultraTreeTyohyoMenu, configManager.Setting.IsTooltipShow);
		}

		/// <summary>
		/// 右クリックメニュー：項目の Tag がツールバーのツールキーなので、そのツールを実行します。
		/// </summary>
		private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			ToolStripMenuItem item = e.ClickedItem as ToolStripMenuItem;
			// 子メニューのある項目（行の編集・列の編集）は開くだけです
			if (item != null && item.DropDownItems.Count > 0)
			{
				return;
			}
			ExecuteToolOfTag(e.ClickedItem);
		}

		private void 行の編集ToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			ExecuteToolOfTag(e.ClickedItem);
		}

		private void 列の編集toolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			ExecuteToolOfTag(e.ClickedItem);
		}

		private void ExecuteToolOfTag(ToolStripItem item_)
		{
			// Items without a string Tag, or with a key that has no tool, do nothing.
			string key = item_ == null ? null : item_.Tag as string;
			ToolBase tool = key == null ? null : this.GetTool(key);
			// A disabled tool is not run even if its menu item was clickable; the menu is closed
			// before the click handler runs.
			if (tool != null && tool.SharedProps.Enabled)
			{
				this.contextMenuStrip1.Close();
				// Passes a built click event to the toolbar handler, so context menu commands take
				// the same path as toolbar clicks.
				ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(tool, null));
			}
		}

		/// <summary>
		/// キーボードのショートカットはツールバーの各ツールが受け持つので、ここでは何もしません。
		/// </summary>
		private void FormMainBase_KeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// ツールがアクティブになった時：追加の処理はありません。
		/// </summary>
		private void ultraToolbarsManager1_AfterToolActivate(object sender, ToolEventArgs e)
		{
		}
	}
}
