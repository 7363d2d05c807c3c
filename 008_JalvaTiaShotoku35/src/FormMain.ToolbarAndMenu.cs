/*
 * Extends the main form's toolbar and document-menu setup for this application. ToolBarVersionUp
 * runs after the base toolbar setup. It adds a column-edit toolbar, rebuilds debug-only buttons,
 * adds a popup to the "ファイル" menu with three data-creation buttons, re-places several File and
 * print items, and ends with InitMynumberInfo. LoadMenu clears and refills each menu category
 * while painting is suspended. The SetMenuList override lets the base build a category from the
 * "MainMenu" DataTable, then changes visibility and enabled state from values read through
 * _dataManager. SetMenuListSub and MenuKessanFix apply those changes to both the toolbar tools and
 * the TreeTyohyo nodes, which share the same keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDataSource;
using JalvaTia.Lambda2;
using JalvaTia.Shotoku35;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    public partial class FormMain : JalvaTia.Lambda.FormMainBase
    {
        /// <summary>
        /// Most additions are guarded by Exists checks, so a second run does not duplicate the
        /// column-edit toolbar or the popup. The debug tools are removed and added again instead.
        /// </summary>
        protected override void ToolBarVersionUp()
        {
            // The later lookups of "Gyo_Edit_ToolBar", "ファイル" and "翌年度準備処理" use the indexer
            // directly and have no try, so these items must exist by the time the base setup
            // returns.
            base.ToolBarVersionUp();

            // 【列の編集】メニュー表示
            this.MenuVisibleSet("列の編集", true);

            // ツールバーに列の編集ツールバーを追加
            if (!this.Toolbars.Toolbars.Exists("Retu_Edit_ToolBar"))
            {
                // Each key passed to AddTool refers to a tool in the manager's Tools collection.
                // The new toolbar gets instances of the six column-edit commands.
                this.Toolbars.Toolbars.AddToolbar("Retu_Edit_ToolBar");
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Text = "列の編集ツールバー";
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Tools.AddTool("列の挿入");
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Tools.AddTool("列の削除");
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Tools.AddTool("列のコピー");
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Tools.AddTool("列の貼付け");
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Tools.AddTool("左へ移動");
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Tools.AddTool("右へ移動");

                // This makes room for the new toolbar directly under the row-edit toolbar. Every
                // toolbar docked below baseRow moves down one row. For example, with main at 0,
                // row-edit at 1 and another at 2, the other moves to 3 and the new toolbar takes
                // row 2.
                int baseRow = Toolbars.Toolbars["Gyo_Edit_ToolBar"].DockedRow;
                foreach (var tb in Toolbars.Toolbars)
                {
                    if (tb.DockedRow > baseRow)
                    {
                        tb.DockedRow++;
                    }
                }
                // This is set after the loop, because the loop also visits the new toolbar and
                // could have shifted it.
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].DockedRow = baseRow + 1;
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].DockedColumn = 0;
            }

            // コンテキストメニューにも表示
            this.contextMenuStrip1.Items["列の編集toolStripMenuItem"].Visible = true;

            // デバッグモード時はデバッグ用メニューを作り直す
            if (ConfigManager.GetInstance().Setting.IsDebugMode)
            {
                // These four tools are removed only when they exist, because the indexer inside
                // Remove needs a present key. Of the four, only "国外財産調書合計表(HSZ900)" is created
                // again below.
                if (this.ultraToolbarsManager1.Tools.Exists("国外財産調書合計表(HSZ900)"))
                {
                    this.ultraToolbarsManager1.Tools.Remove(this.ultraToolbarsManager1.Tools["国外財産調書合計表(HSZ900)"]);
                }
                if (this.ultraToolbarsManager1.Tools.Exists("国外財産調書合計表_印刷結果(KODE10)"))
                {
                    this.ultraToolbarsManager1.Tools.Remove(this.ultraToolbarsManager1.Tools["国外財産調書合計表_印刷結果(KODE10)"]);
                }
                if (this.ultraToolbarsManager1.Tools.Exists("外国税額控除の計算書(KOB240)"))
                {
                    this.ultraToolbarsManager1.Tools.Remove(this.ultraToolbarsManager1.Tools["外国税額控除の計算書(KOB240)"]);
                }
                if (this.ultraToolbarsManager1.Tools.Exists("送信票(KODE07)"))
                {
                    this.ultraToolbarsManager1.Tools.Remove(this.ultraToolbarsManager1.Tools["送信票(KODE07)"]);
                }

                // 住民税(東京都のみ)追加
                UtilityToolbar.MakeNewToolButtonPrev(this.ultraToolbarsManager1, "住民税(KODE09)", "住民税(KODE09)", "", "所得税デバッグ画面", "E_tax用特殊番号(KODE91)", false);

                // 所得税申告税額等比較表
                UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "所得税申告税額等比較表(KOF030)", "所得税申告税額等比較表(KOF030)", "", "所得税デバッグ画面", "E_tax用特殊番号(KODE91)", true);

                //  海外資産
                UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "国外財産調書(HSZ901)", "国外財産調書(HSZ901)", "", "所得税デバッグ画面", "所得税申告税額等比較表(KOF030)", true);
                UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "国外財産調書合計表(HSZ900)", "国外財産調書合計表(HSZ900)", "", "所得税デバッグ画面", "国外財産調書(HSZ901)", false);

                // 財産資産
                UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "財産債務調書(HSZ911)", "財産債務調書(HSZ911)", "", "所得税デバッグ画面", "国外財産調書合計表(HSZ900)", false);
                UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "財産債務調書合計表(HSZ910)", "財産債務調書合計表(HSZ910)", "", "所得税デバッグ画面", "財産債務調書(HSZ911)", false);

                // 分配時調整控除
                UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "分配時調整控除(KOB975)", "分配時調整控除(KOB975)", "", "所得税デバッグ画面", "財産債務調書合計表(HSZ910)", true);
            }

            // 準確定申告対応 2016年1月11日(月) Add Start
            // ファイルメニューに追加
            if (!this.ultraToolbarsManager1.Tools.Exists("準確定申告データ作成"))
            {
                // ポップアップツールの作成
                PopupMenuTool petMakeJuntei = new PopupMenuTool("準確定申告データ作成");
                // The "&E" in the caption sets the keyboard mnemonic letter for the popup entry.
                petMakeJuntei.SharedProps.Caption = "準確定申告データ作成(&E)";

                // 前年度版データから作成
                if (!this.ultraToolbarsManager1.Tools.Exists("前年度版データから作成"))
                {
                    ButtonTool button1 = new ButtonTool("前年度版データから作成");
                    button1.SharedProps.Caption = "前年度版データから作成(&L)";
                    button1.SharedProps.ToolTipText = "前年度版データから作成します";
                    // The button is registered with the manager and also placed in the popup's own
                    // Tools collection.
                    this.ultraToolbarsManager1.Tools.Add(button1);

                    // ポップアップツールに追加
                    petMakeJuntei.Tools.Add(button1);
                }

                // 当年度版データから作成
                if (!this.ultraToolbarsManager1.Tools.Exists("当年度版データから作成"))
                {
                    ButtonTool button2 = new ButtonTool("当年度版データから作成");
                    button2.SharedProps.Caption = "当年度版データから作成(&T)";
                    button2.SharedProps.ToolTipText = "当年度版データから作成します";
                    this.ultraToolbarsManager1.Tools.Add(button2);

                    // ポップアップツールに追加
                    petMakeJuntei.Tools.Add(button2);
                }

                // 確定データを準確定に変換
                if (!this.ultraToolbarsManager1.Tools.Exists("確定データを準確定に変換"))
                {
                    ButtonTool button3 = new ButtonTool("確定データを準確定に変換");
                    button3.SharedProps.Caption = "確定データを準確定に変換(&C)";
                    button3.SharedProps.ToolTipText = "確定データを準確定に変換します";
                    this.ultraToolbarsManager1.Tools.Add(button3);

                    // ポップアップツールに追加
                    petMakeJuntei.Tools.Add(button3);
                }

                // ツールに追加
                this.ultraToolbarsManager1.Tools.Add(petMakeJuntei);

                // ファイルメニューに追加
                PopupMenuTool petFileMenu = this.ultraToolbarsManager1.Tools["ファイル"] as PopupMenuTool;
                // The popup goes directly after "翌年度準備処理": an item at index 4 puts the new entry
                // at 5. If "ファイル" is not a PopupMenuTool, the as cast yields null and this line
                // throws.
                int nIndex = petFileMenu.Tools["翌年度準備処理"].Index + 1;
                petFileMenu.Tools.InsertTool(nIndex, "準確定申告データ作成");
            }
            // 準確定申告対応 2016年1月11日(月) Add End

            // 減価償却データ連動対応
            // 2015.11.18 ファイルメニューに減価償却データ連動の下に魔法陣決算データよりデータ読込追加
            if (this.ultraToolbarsManager1.Tools.Exists("減価償却データ連動"))
            {
                // The existing tool is removed first so the helper call below re-creates it,
                // chained after "準確定申告データ作成" in the "ファイル" menu.
                this.ultraToolbarsManager1.Tools.Remove(this.ultraToolbarsManager1.Tools["減価償却データ連動"]);
            }
            UtilityToolbar.MakeNewToolButton(this.Toolbars, "減価償却データ連動", "減価償却データ連動(&T)", "減価償却データを連動します", "ファイル", "準確定申告データ作成", true);
            // This button is chained after the one just re-created, so the two calls must keep
            // this order.
            UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "魔法陣会計からデータ読込", "魔法陣会計からデータ読込(&H)", "魔法陣会計からデータを読込みます", "ファイル", "減価償却データ連動", false);

            // 納付額管理表が採用されている場合、ファイルメニューから削除する
            if (this.ultraToolbarsManager1.Toolbars["MainMenu"].Tools.Exists("納付額管理表"))
            {
                // This runs only when the "MainMenu" toolbar itself holds "納付額管理表", not just the
                // manager's tool collection.
                this.RemoveToolPopup("納付額管理表");
            }

            // 国外財産調書合計表印刷をツールバーに追加
            UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "国外財産調書合計表印刷", "国外財産調書合計表印刷(&Z)", "国外財産調書合計表のOCR印刷をします", "印刷", "住宅借入金計算書印刷", false);
            // 財産債務調書合計表印刷をツールバーに追加
            UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "財産債務調書合計表印刷", "財産債務調書合計表印刷(&G)", "財産債務調書合計表のOCR印刷をします", "印刷", "国外財産調書合計表印刷", false);

            // 決算書・収支内訳書印刷
            if (this.ultraToolbarsManager1.Tools.Exists("青色決算書印刷") && this.ultraToolbarsManager1.Tools["青色決算書印刷"].SharedProps.Caption.IndexOf("決算書・収支内訳書") == -1)
            {
                PopupMenuTool button青色印刷 = this.ultraToolbarsManager1.Tools["青色決算書印刷"] as PopupMenuTool;
                button青色印刷.SharedProps.Caption = "決算書・収支内訳書印刷(&K)";
                button青色印刷.SharedProps.ToolTipText = "決算書・収支内訳書のOCR印刷をします";
                // Each sub-item's tooltip is changed only if that item exists in the popup.
                if (button青色印刷.Tools.Exists("A3印刷"))
                {
                    ((ButtonTool)button青色印刷.Tools["A3印刷"]).SharedProps.ToolTipText = "決算書・収支内訳書のOCR印刷をA3用紙にします";
                }
                if (button青色印刷.Tools.Exists("A4印刷"))
                {
                    ((ButtonTool)button青色印刷.Tools["A4印刷"]).SharedProps.ToolTipText = "決算書・収支内訳書のOCR印刷をA4用紙にします";
                }
            }
            // This uses the same once-only caption test for the income-and-expense print tool,
            // which is cast to ButtonTool here.
            if (this.ultraToolbarsManager1.Tools.Exists("収支内訳書印刷") && this.ultraToolbarsManager1.Tools["収支内訳書印刷"].SharedProps.Caption.IndexOf("決算書・収支内訳書") == -1)
            {
                ButtonTool button収支印刷 = this.ultraToolbarsManager1.Tools["収支内訳書印刷"] as ButtonTool;
                button収支印刷.SharedProps.Caption = "決算書・収支内訳書印刷(&U)";
                button収支印刷.SharedProps.ToolTipText = "決算書・収支内訳書のOCR印刷をします";
            }

			// This is called last, after every toolbar and menu change above.
			this.InitMynumberInfo();
        }

		/// <summary>
		/// GyoSetのコールバック
		/// </summary>
		/// <param name="sender_"></param>
		/// <param name="eventArgs_"></param>
		protected override void ReDraw(object sender_, EventArgs eventArgs_)
		{
            // Adds nothing to the base redraw.
            base.ReDraw(sender_, eventArgs_);
		}

		#region メニューに関する処理

		/// <summary>
		/// メニュー初期化
		/// </summary>
		protected override void MenuInitialize()
		{
			// One try wraps all the MenuClear calls. An exception in one category skips every
			// category after it, and the exception is dropped without notice. Both "KESSAN" and
			// "SYUSHI" are cleared here.
			try
			{
				this.MenuClear( "KIHON", "基本情報" );
				this.MenuClear( "SINKOKU", "申告書" );
				this.MenuClear( "KESSAN", "青色決算書" );
				this.MenuClear( "SYUSHI", "収支内訳書" );
				this.MenuClear( "KEISAN", "計算書・明細書" );
				this.MenuClear( "DENSHI", "電子申告" );
				this.MenuClear( "SONOTA", "その他帳票" );
                // マイナンバーメニュー追加
                this.MenuClear("MYNUM", "マイナンバー");
            }
			catch (Exception) { }
		}

		/// <summary>
		/// メニューリスト読込
		/// </summary>
		protected override void LoadMenu()
		{
			// BeginUpdate on the toolbars and the tree suspends redrawing while many tools and
			// nodes change. The finally block makes sure EndUpdate runs even if loading throws.
			base.LoadMenu();

			this.Toolbars.BeginUpdate();
			this.TreeTyohyo.BeginUpdate();
			try
			{
				// Every category is cleared before being filled, so entries from an earlier load
				// are not left behind.
				this.MenuInitialize();
				this.SetMenuList( "KIHON", "基本情報" );
				this.SetMenuList( "SINKOKU", "申告書" );

				// Unlike the literal pairs around it, the settlement category comes from KessanID
				// and KessanKey. So only one of the two categories cleared above is loaded here.
				this.SetMenuList( this.KessanID, this.KessanKey );

				this.SetMenuList( "KEISAN", "計算書・明細書" );
				this.SetMenuList( "DENSHI", "電子申告" );
				this.SetMenuList( "SONOTA", "その他帳票" );

                // マイナンバーメニュー追加
                this.SetMenuList("MYNUM", "マイナンバー");
            }
			finally
			{
				this.Toolbars.EndUpdate();
				this.TreeTyohyo.EndUpdate();
			}
		}

		/// <summary>
		/// メニューリスト制御（独自処理含む)
		/// </summary>
		/// <param name="ParentKey_"></param>
		/// <param name="TyohyoID_"></param>
		/// <param name="_value"></param>
		private void SetMenuListSub( string ParentKey_, string TyohyoID_, bool _value )
		{
			try
			{
				// The tool and the tree node are found by the same key. A key missing from either
				// one is skipped through the IndexOf checks, and any exception is dropped.
				if (this.Toolbars.Tools.IndexOf( TyohyoID_ ) >= 0)
				{
					this.Toolbars.Tools[ TyohyoID_ ].SharedProps.Visible = _value;
				}

				if (this.TreeTyohyo.Nodes.IndexOf( ParentKey_ ) >= 0)
				{
					if (this.TreeTyohyo.Nodes[ ParentKey_ ].Nodes.IndexOf( TyohyoID_ ) >= 0)
					{
						this.TreeTyohyo.Nodes[ ParentKey_ ].Nodes[ TyohyoID_ ].Visible = _value;
					}
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// メニューリスト制御（独自・子メニュー含む)
		/// </summary>
		/// <param name="ParentKey_"></param>
		/// <param name="ParentID_"></param>
		/// <param name="TyohyoID_"></param>
		/// <param name="_value"></param>
		private void SetMenuListSub( string ParentKey_, string ParentID_, string TyohyoID_, bool _value )
		{
			// Here the tree node is a grandchild: ParentKey_, then ParentID_, then TyohyoID_. The
			// toolbar tool is still looked up by TyohyoID_ alone, because the tool collection is
			// flat.
			try
			{
				if (this.Toolbars.Tools.IndexOf( TyohyoID_ ) >= 0)
				{
					this.Toolbars.Tools[ TyohyoID_ ].SharedProps.Visible = _value;
				}

				if (this.TreeTyohyo.Nodes.IndexOf( ParentKey_ ) >= 0)
				{
					if (this.TreeTyohyo.Nodes[ ParentKey_ ].Nodes.IndexOf( ParentID_ ) >= 0)
					{
						if (this.TreeTyohyo.Nodes[ ParentKey_ ].Nodes[ ParentID_ ].Nodes.IndexOf( TyohyoID_ ) >= 0)
						{
							this.TreeTyohyo.Nodes[ ParentKey_ ].Nodes[ ParentID_ ].Nodes[ TyohyoID_ ].Visible = _value;
						}
					}
				}

			}
			catch (Exception) { }
		}

        /// <summary>
        /// 青/収の再設定
        /// </summary>
        /// <param name="DeleteParentKey_"></param>
        /// <param name="DeleteID_"></param>
        /// <param name="AddParentKey_"></param>
        /// <param name="AddID_"></param>
		private void MenuKessanFix(string DeleteParentKey_, string DeleteID_, string AddParentKey_, string AddID_)
        {
			// The IDs have the form "ID_KUBUN". For "KOA110_SYUSHI", sArray[0] is "KOA110" and
			// sArray[1] is "SYUSHI". An ID without '_' would make sArray[1] throw.
			string[] sArray = DeleteID_.Split( new Char[] { '_' } );

			DataRow[] rows = this._dataManager.T.Tables[ "MainMenu" ].Select( string.Format( "KUBUN = '{0}' AND ID = '{1}'", sArray[ 1 ], sArray[ 0 ] ) );
			if (rows.Length > 0)
			{
				// If the row to hide is already hidden, the method returns before the add side. So
				// repeating the same swap does nothing.
				if (!(Boolean)rows[ 0 ][ "VISIBLE" ])
				{
					return;
				}
				else
				{
					rows[ 0 ][ "VISIBLE" ] = false;
					// The row's VISIBLE is set to false and the same false is passed to
					// MenuEditPanel.ChildMenuSet for that KUBUN and ID.
					MenuEditPanel.ChildMenuSet( _dataManager.T, sArray[ 1 ], sArray[ 0 ], false );
				}
			}

			// Rebuilds the menu category for the removed item's KUBUN from the updated table. This
			// uses the base method, so the override below is not re-entered.
			base.SetMenuList( sArray[ 1 ], DeleteParentKey_ );

			// 収支
			sArray = AddID_.Split( new Char[] { '_' } );

			// On the add side, VISIBLE is set to true whenever the row is found, with no early
			// return.
			rows = this._dataManager.T.Tables[ "MainMenu" ].Select( string.Format( "KUBUN = '{0}' AND ID = '{1}'", sArray[ 1 ], sArray[ 0 ] ) );
			if (rows.Length > 0)
			{
				rows[ 0 ][ "VISIBLE" ] = true;
				MenuEditPanel.ChildMenuSet( _dataManager.T, sArray[ 1 ], sArray[ 0 ], true );
			}

			base.SetMenuList( sArray[ 1 ], AddParentKey_ );

			// Finally, visibility is applied straight to the tool and tree node, keyed by the full
			// IDs, for both the removed and the added item.
			this.SetMenuListSub( DeleteParentKey_, DeleteID_, false );
			this.SetMenuListSub( AddParentKey_, AddID_, true );
		}

		/// <summary>
		/// メニューリスト制御
		/// </summary>
		/// <param name="kubun_"></param>
		public override void SetMenuList( string kubun_, string ParentKey_ )
		{
			// The base builds the category from the table first. Everything below then changes
			// what it built, and the outer catch drops any error.
			base.SetMenuList( kubun_, ParentKey_ );

			try
			{
				// Exactly one of these four flags is true, or none, depending on the return kind
				// that GetShinkokuKubun reports.
				Boolean bCheck = (Table_KKIHON.GetShinkokuKubun( _dataManager ) == ShinkokuKubunCD.確定);
				Boolean bSpecialCheck = (Table_KKIHON.GetShinkokuKubun( _dataManager ) == ShinkokuKubunCD.修正);

				Boolean bFix = (Table_KKIHON.GetShinkokuKubun( _dataManager ) == ShinkokuKubunCD.準確);
				Boolean bSpecialFix = (Table_KKIHON.GetShinkokuKubun( _dataManager ) == ShinkokuKubunCD.準確修正);

				// bSiinfu and bDairiFix test the same field for 0 and for 1. Any other value
				// leaves both false and hides all the KIHON items below.
				Boolean bSiinfu = (_dataManager[ "KZKIHO_T_1_1_11" ].I == 0);

                Boolean bDairiFix = (_dataManager["KZKIHO_T_1_1_11"].I == 1);//税理士等の代理区分フラグ

                Table_KKIHON.SinkokuKind enumKind = Table_KKIHON.GetSinkokuKind( _dataManager );

				// This is true only when "X_JUNBI" is empty. It drives the enabled state of the
				// DENSHI check item.
				Boolean bShujusoFlg = (_dataManager["X_JUNBI"].S == "");//準確定フラグ

				if (kubun_ == "KIHON" &&
					ParentKey_ == "基本情報")
				{
					this.SetMenuListSub( ParentKey_, "KZJOHO_KIHON", "KZDAIS_KIHON", (bCheck || bSpecialCheck) & bSiinfu );	// 代表者情報（納税者）
					this.SetMenuListSub( ParentKey_, "KZJOHO_KIHON", "KZDAIZ_KIHON", (bFix || bSpecialFix) & bSiinfu );	// 代表者情報（配偶者）
					this.SetMenuListSub( ParentKey_, "KZJOHO_KIHON", "KZTMP1_KIHON", (bCheck || bSpecialCheck) & bSiinfu );
					this.SetMenuListSub( ParentKey_, "KZJOHO_KIHON", "KZTMZ1_KIHON", (bFix || bSpecialFix) & bSiinfu );
					this.SetMenuListSub( ParentKey_, "KZJOHO_KIHON", "KZTMP2_KIHON", (bCheck || bSpecialCheck) & bSiinfu );
					this.SetMenuListSub( ParentKey_, "KZJOHO_KIHON", "KZTMZ2_KIHON", (bFix || bSpecialFix) & bSiinfu );
					this.SetMenuListSub( ParentKey_, "KZJOHO_KIHON", "KZDAIA_KIHON", (bCheck || bSpecialCheck) & bDairiFix );	// 代理人情報（納税者）
					this.SetMenuListSub( ParentKey_, "KZJOHO_KIHON", "KZDAZA_KIHON", (bFix || bSpecialFix) & bDairiFix );	// 代理人情報（配偶者）
					this.SetMenuListSub( ParentKey_, "KZJOHO_KIHON", "KZKSA1_KIHON", (bCheck || bSpecialCheck) & bDairiFix );	// 代理人補助税理士情報（納税者）
					this.SetMenuListSub( ParentKey_, "KZJOHO_KIHON", "KZKZA1_KIHON", (bFix || bSpecialFix) & bDairiFix );	// 代理人補助税理士情報（配偶者）
					this.SetMenuListSub( ParentKey_, "KZJOHO_KIHON", "KZKSA2_KIHON", (bCheck || bSpecialCheck) & bDairiFix );	// 代理人補助税理士情報（納税者）
					this.SetMenuListSub( ParentKey_, "KZJOHO_KIHON", "KZKZA2_KIHON", (bFix || bSpecialFix) & bDairiFix );	// 代理人補助税理士情報（配偶者）
                }
				// 申告書
				if (kubun_ == "SINKOKU" && ParentKey_ == "申告書")
				{
					// Each form follows the kind from GetSinkokuKind. KOA024 and KOA025 are always
					// shown.
					this.SetMenuListSub( ParentKey_, "KOA021_SINKOKU", (enumKind == Table_KKIHON.SinkokuKind.一般) );
					this.SetMenuListSub( ParentKey_, "KOA022_SINKOKU", (enumKind == Table_KKIHON.SinkokuKind.分離) );
					this.SetMenuListSub( ParentKey_, "KOA023_SINKOKU", (enumKind == Table_KKIHON.SinkokuKind.損失 || enumKind == Table_KKIHON.SinkokuKind.損失震災) );
					this.SetMenuListSub( ParentKey_, "KOA080_SINKOKU", (enumKind == Table_KKIHON.SinkokuKind.分離) );
					this.SetMenuListSub( ParentKey_, "KOA024_SINKOKU", true );
					this.SetMenuListSub( ParentKey_, "KOA025_SINKOKU", true );
					this.SetMenuListSub( ParentKey_, "KOA026_SINKOKU", (enumKind == Table_KKIHON.SinkokuKind.分離) );
					this.SetMenuListSub( ParentKey_, "KOA027_SINKOKU", (enumKind == Table_KKIHON.SinkokuKind.損失 || enumKind == Table_KKIHON.SinkokuKind.損失震災) );
					this.SetMenuListSub( ParentKey_, "KOA028_SINKOKU", (enumKind == Table_KKIHON.SinkokuKind.損失) );
					this.SetMenuListSub( ParentKey_, "KOA128_SINKOKU", (enumKind == Table_KKIHON.SinkokuKind.損失震災) );
					this.SetMenuListSub( ParentKey_, "TEZ310_SINKOKU", (bFix || bSpecialFix) );

					// KOB670 is shown only when field KOA021_T_2_1_7 is non-zero. When it is
					// hidden, any open child form with that key is also closed.
					Boolean bValue670 = ( _dataManager[ "KOA021_T_2_1_7" ].C != 0);
					this.SetMenuListSub( ParentKey_, "KOB670_SINKOKU", bValue670);
					if(!bValue670)
                    {
						this.ChildFormClose("KOB670_SINKOKU");
                    }
				}

				// This runs for either KUBUN whatever ParentKey_ is. IsAoiro decides the direction
				// of each swap. For example, KOA110_SYUSHI is replaced by KOA210_KESSAN, or the
				// reverse.
				if (kubun_ == "KESSAN" || kubun_ == "SYUSHI")
                {
					if (this.IsAoiro)
					{
						this.MenuKessanFix("収支内訳書", "KOA110_SYUSHI", "青色決算書", "KOA210_KESSAN");
						this.MenuKessanFix("収支内訳書", "KOA120_SYUSHI", "青色決算書", "KOA240_KESSAN");
						this.MenuKessanFix("収支内訳書", "KOA130_SYUSHI", "青色決算書", "KOA220_KESSAN");
						this.MenuKessanFix("収支内訳書", "KOA150_SYUSHI", "青色決算書", "KOA150_KESSAN");
					}
					else
                    {
						this.MenuKessanFix("青色決算書", "KOA210_KESSAN", "収支内訳書", "KOA110_SYUSHI");
						this.MenuKessanFix("青色決算書", "KOA150_KESSAN", "収支内訳書", "KOA150_SYUSHI");
						this.MenuKessanFix("青色決算書", "KOA240_KESSAN", "収支内訳書", "KOA120_SYUSHI");
						this.MenuKessanFix("青色決算書", "KOA220_KESSAN", "収支内訳書", "KOA130_SYUSHI");
					}
				}

				if (kubun_ == "SONOTA" && ParentKey_ == "その他帳票")
				{
					// Every "SONOTA" row's VISIBLE is set to the 確定/修正 state. Each row's ID is
					// collected with a "_SONOTA" suffix, so an ID value X becomes the key
					// X_SONOTA.
					DataRow[] rows = this._dataManager.T.Tables[ "MainMenu" ].Select( string.Format( "KUBUN = '{0}'", kubun_ ) );
					if (rows.Length > 0)
					{
						String[] sArray = new String[ rows.Length ];

						for (int i = 0; i < rows.Length; i++)
						{
							rows[ i ].BeginEdit();
							rows[ i ][ "VISIBLE" ] = (bCheck || bSpecialCheck);
							rows[ i ].EndEdit();

							sArray[ i ] = string.Format( "{0}_SONOTA", (String)rows[ i ][ "ID" ] );
						}

						// The base call at the top already built this category from the old
						// VISIBLE values. So the category is cleared and built again from the
						// updated rows before each item's visibility is set.
						this.MenuClear( kubun_, ParentKey_ );
						base.SetMenuList( kubun_, ParentKey_ );

						for (int i = 0; i < sArray.Length; i++)
						{
							this.SetMenuListSub( ParentKey_, sArray[ i ], bCheck || bSpecialCheck);
						}

					}
				}

				if (kubun_ == "DENSHI" && ParentKey_ == "電子申告")
				{
					// The DCHECK row's ENABLED and the tool's Enabled both follow bShujusoFlg. The
					// tool is visible only when GetSchemaFileVersion returns a non-empty string. A
					// missing "DCHECK_DENSHI" key throws into the outer catch.
					DataRow[] rows = this._dataManager.T.Tables[ "MainMenu" ].Select( string.Format( "KUBUN = '{0}' AND ID = 'DCHECK'", kubun_ ) );
					if (rows.Length > 0)
					{
						rows[ 0 ][ "ENABLED" ] = bShujusoFlg;
						this.Toolbars.Tools[ "DCHECK_DENSHI" ].SharedProps.Enabled = bShujusoFlg;
						this.Toolbars.Tools[ "DCHECK_DENSHI" ].SharedProps.Visible = ( SchemaCheck.SchemaUtility.GetSchemaFileVersion( _dataManager ) != "" );
					}
				}

                // マイナンバーメニュー追加
                if (kubun_ == "MYNUM" && ParentKey_ == "マイナンバー") {
                    // With an empty "X_DataID" and "X_Cloud" equal to 0, MPASSI and MPASSC are
                    // shown but disabled, MPASSO is hidden, and MNUMIN and MNUMSE are enabled.
                    // When "X_Cloud" is non-zero, nothing in this category is changed.
                    if (this._dataManager["X_DataID"].S == "") {
                        if (this._dataManager["X_Cloud"].I == 0) {
                            this.MenuVisibleSet("MPASSI_MYNUM", true);
                            this.MenuEnableSetSub("MPASSI_MYNUM", false);

                            this.MenuVisibleSet("MPASSO_MYNUM", false);
                            this.MenuEnableSetSub("MPASSO_MYNUM", false);

                            this.MenuEnableSetSub("MNUMIN_MYNUM", true);

                            this.MenuVisibleSet("MPASSC_MYNUM", true);
                            this.MenuEnableSetSub("MPASSC_MYNUM", false);

                            this.MenuEnableSetSub("MNUMSE_MYNUM", true);
                        }
                    }
                    else {
                        // With a data ID and "X_Cloud" 0, an empty password shows and enables only
                        // MPASSI. A set password shows MPASSO and enables MNUMIN. MPASSC also
                        // needs CipherD to be writable, and MNUMSE further needs _dataManager
                        // itself to be writable.
                        if (this._dataManager["X_Cloud"].I == 0) {
                            this.MenuVisibleSet("MPASSI_MYNUM", this._dataManager.CipherD.GetPassword() == "");
                            this.MenuEnableSetSub("MPASSI_MYNUM", this._dataManager.CipherD.GetPassword() == "");

                            this.MenuVisibleSet("MPASSO_MYNUM", this._dataManager.CipherD.GetPassword() != "");
                            this.MenuEnableSetSub("MPASSO_MYNUM", this._dataManager.CipherD.GetPassword() != "");

                            this.MenuEnableSetSub("MNUMIN_MYNUM", this._dataManager.CipherD.GetPassword() != "");

                            this.MenuVisibleSet("MPASSC_MYNUM", true);
                            this.MenuEnableSetSub("MPASSC_MYNUM", this._dataManager.CipherD.GetPassword() != "" && !this._dataManager.CipherD.IsReadOnly);

                            this.MenuEnableSetSub("MNUMSE_MYNUM", this._dataManager.CipherD.GetPassword() != "" && !this._dataManager.CipherD.IsReadOnly && !this._dataManager.IsReadOnly );
                        }
                    }
                }
            }
            catch { 
            }
		}

		#endregion
	}
}
