/*
 * Holds a dialog for editing report menu settings on four tabs keyed KESSAN, SYUSHI, KEISAN and
 * DENSHI, each hosting a MenuEditPanel. The constructor copies the caller's DataSet, and Load
 * gives that same copy to every panel, filtered by the tab's key. Pressing OK copies each panel's
 * IsChange into the form's four flags for the caller to read after the dialog closes. While the
 * user adds an item on the KEISAN tab, the BeforeItemAdd handler hides the items paired against it
 * and can move KOA050 to follow KOB550.
 */
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
	/// <summary>年分フォルダに該当する年分ごとの個人設定</summary>
	public class FormMenuEdit : FormBase
	{
		/// <summary>
		/// These backing flags are set to false in the constructor and are overwritten only in
		/// buttonOK_Click, so after Cancel they stay false.
		/// </summary>
		private bool _isKESSANChange;
		private bool _isSYUSHIChange;
		private bool _isKEISANChange;
		private bool _isDENSHIChange;
		/// <summary>青色・白色の修正した場合にInfo.txtを書き込む必要があるか</summary>
		public bool IsKESSANChange
		{
			get { return _isKESSANChange; }
			set { _isKESSANChange = value; }
		}
		/// <summary>青色・白色の修正した場合にInfo.txtを書き込む必要があるか</summary>
		public bool IsSYUSHIChange
		{
			get { return _isSYUSHIChange; }
			set { _isSYUSHIChange = value; }
		}
		/// <summary>計算書の修正した場合にInfo.txtを書き込む必要があるか</summary>
		public bool IsKEISANChange
		{
			get { return _isKEISANChange; }
			set { _isKEISANChange = value; }
		}
		/// <summary>電子申告の修正した場合にInfo.txtを書き込む必要があるか</summary>
		public bool IsDENSHIChange
		{
			get { return _isDENSHIChange; }
			set { _isDENSHIChange = value; }
		}

		/// <summary>青色・白色用のメニュー編集画面表示</summary>
		public bool IsAoiro
		{
			// Write-only: true shows the KESSAN tab and hides SYUSHI, and false does the reverse,
			// so only one of the two is visible; FormMenuEdit_Shown then selects the visible one.
			set
			{
				ultraTabControl1.Tabs["KESSAN"].Visible = value;
				ultraTabControl1.Tabs["SYUSHI"].Visible = !value;
			}
		}

		#region ★ プロパティ

		private bool isReadOnly = false;
		/// <summary>読み取り専用かどうか</summary>
		public bool IsReadOnly
		{
			get { return this.isReadOnly; }
			set
			{
				// Pushes the same read-only state to all four panels, so setting it once covers
				// every tab.
				this.isReadOnly = value;
				this.menuEditPanelKESSAN.IsReadOnly = this.isReadOnly;
				this.menuEditPanelSYUSHI.IsReadOnly = this.isReadOnly;
				this.menuEditPanelKEISAN.IsReadOnly = this.isReadOnly;
				this.menuEditPanelDENSHI.IsReadOnly = this.isReadOnly;
			}
		}

		#endregion

		/// <summary>メニュー表示条件が入ったDataset</summary>
		public System.Data.DataSet dataSet = new System.Data.DataSet();
		/// <summary>データセット修正前</summary>
		public System.Data.DataSet oldDataSet = new System.Data.DataSet();

		/// <summary>青色・白の決算書、収支内訳書の表示</summary>
		private bool isAoiro = true;

		#region ■ コンストラクタ３

		/// <summary>年分の個人設定</summary>
		public FormMenuEdit()
		{
			InitializeComponent();
		}

		/// <summary>
		/// After the base settings and form sizing run, each panel is parented back onto its own
		/// tab page.
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();
			//メニュー編集表示

			Lambda.Utility.FormMinimumSizeChange(this);

			//フォームサイズを設定する
			Lambda.Utility.FormSizeChange(this);

			this.menuEditPanelKESSAN.Parent = this.ultraTabPageControlKESSAN;
			this.menuEditPanelSYUSHI.Parent = this.ultraTabPageControlSYUSHI;
			this.menuEditPanelKEISAN.Parent = this.ultraTabPageControlKEISAN;
			this.menuEditPanelDENSHI.Parent = this.ultraTabPageControlDENSHI;
		}

		/// <summary>帳票メニューの設定のフォーム３</summary>
		/// <param name="dataSet_">VALUESの入ったDataset</param>
		public FormMenuEdit(System.Data.DataSet dataSet_)
		{
			InitializeComponent();
			// If dataSet_ is null, Copy throws and the empty catch swallows it, so both DataSets
			// stay empty and the Shown handler is never attached.
			try
			{
				// The panels are parented to the form here, and BeforeLoadFormSetting later moves
				// them back onto their tab pages.
				this.menuEditPanelKESSAN.Parent = this;
				this.menuEditPanelSYUSHI.Parent = this;
				this.menuEditPanelKEISAN.Parent = this;
				this.menuEditPanelDENSHI.Parent = this;
				// There are two separate copies: the panels edit dataSet, oldDataSet keeps the
				// state from before editing, and the caller's DataSet is left as it was.
				this.dataSet = dataSet_.Copy();
				this.oldDataSet = dataSet_.Copy();
				_isKESSANChange = false;
				_isSYUSHIChange = false;
				_isKEISANChange = false;
				_isDENSHIChange = false;
				//メニュー編集表示
				Shown += new System.EventHandler(FormMenuEdit_Shown);
			}
			catch (Exception)
			{
			}

			// ヘルプボタンとして使用するため、ツールチップの表示設定を再度使用できる
			VelsaLia.CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, ultraButton1, ConfigManager.GetInstance().Setting.IsTooltipShow);
		}

		/// <summary>メニュー編集表示</summary>
		private void FormMenuEdit_Shown(object sender, System.EventArgs e)
		{
			// Selects KESSAN when IsAoiro left it visible, and otherwise SYUSHI; any error is
			// ignored.
			try
			{
				if (ultraTabControl1.Tabs["KESSAN"].Visible)
				{
					ultraTabControl1.Tabs["KESSAN"].Selected = true;
				}
				else
				{
					ultraTabControl1.Tabs["SYUSHI"].Selected = true;
				}
			}
			catch
			{
			}
		}

		#endregion

		/// <summary>
		/// メニュー編集画面のロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormMenuEdit_Load(object sender, System.EventArgs e)
		{
			// All four panels read the one shared dataSet, each filtered by its own key; only
			// DENSHI passes the extra argument 2.
			try
			{
				//DataSetはCopyをしているのでSelectの参照先が改変後になってしまうのを抑止
				this.menuEditPanelKESSAN.MenuListLoad(dataSet, "KESSAN");
				this.menuEditPanelSYUSHI.MenuListLoad(dataSet, "SYUSHI");
				this.menuEditPanelKEISAN.MenuListLoad(dataSet, "KEISAN");
				this.menuEditPanelDENSHI.MenuListLoad(dataSet, "DENSHI", 2);
			}
			catch
			{
			}
		}

		/// <summary>
		/// OkButton クリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Each flag takes its panel's IsChange. Because buttonOK also has DialogResult.OK, the
			// dialog closes after this handler runs.
			this._isKESSANChange = this.menuEditPanelKESSAN.IsChange;
			this._isKEISANChange = this.menuEditPanelKEISAN.IsChange;
			this._isSYUSHIChange = this.menuEditPanelSYUSHI.IsChange;
			this._isDENSHIChange = this.menuEditPanelDENSHI.IsChange;
		}

		/// <summary>
		/// ヘルプ画像のアイコンを押されたら、ヘルプボタンとしてツールチップを再度表示させる
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ultraButton1_Click(object sender, System.EventArgs e)
		{
            // The number is passed as-is to ShowHelp.ShowPDFHelp.
            int pdf = 171;
            ShowHelp.ShowPDFHelp(pdf);
		}

		/// <summary>
		/// ヘルプショートカット
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormMenuEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F1 reuses the help button's click handler, so both routes open the same help.
			if (Keys.F1 == e.KeyCode)
			{
				this.ultraButton1_Click(sender, e);
			}
		}

		/// <param name="Kubun_">計算書区分</param>
		/// <param name="ID_">追加する計算書ID</param>
		private void menuEditPanelKEISAN_BeforeItemAdd(string Kubun_, string ID_)
		{
			// 追加する計算書と対になる計算書をメニューから外す
			if (Kubun_ == "KEISAN")
			{
				// Collects the IDs that must be hidden when ID_ is added. For example, adding
				// KOA090 or KOC080 hides KOC110 and KOA070, and adding either of those hides the
				// first two.
				List<string> relationKubun = new List<string>();
				switch (ID_)
				{
					case "KOA090":
					case "KOC080":
						relationKubun.Add("KOC110");
						relationKubun.Add("KOA070");
						break;
					case "KOC110":
					case "KOA070":
						relationKubun.Add("KOC080");
						relationKubun.Add("KOA090");
						break;
					case "KOC130":
					case "KOC070":
						relationKubun.Add("KOC150");
						relationKubun.Add("KOC160");
						break;
					case "KOC150":
					case "KOC160":
						relationKubun.Add("KOC070");
						relationKubun.Add("KOC130");
						break;
					case "KOA050":
						break;
					// An ID outside the pairs and KOA050 returns at once and changes nothing.
					default:
						return;
				}
				// Each partner's row is set invisible in the panel's own DataSet, then
				// ChildMenuSet is called with false on the form's dataSet.
				foreach (string s in relationKubun)
				{
					DataRow[] dataRows;
					dataRows = menuEditPanelKEISAN.DataSet.Tables["MainMenu"].Select("KUBUN = '" + Kubun_ + "' AND ID = '" + s + "'");
					if (dataRows.Length > 0)
					{
						dataRows[0]["VISIBLE"] = false;
					}
					MenuEditPanel.ChildMenuSet(dataSet, Kubun_, s, false);
				}

				if (ID_ == "KOA050")
				{
					// The reordering below runs only when a visible KOB550 row exists.
					DataRow[] koa050Rows = this.menuEditPanelKEISAN.DataSet.Tables["MainMenu"].Select("ID = 'KOB550' AND VISIBLE = true");
					if (koa050Rows.Length > 0)
					{
						bool isGreaterSort = false;
						bool isSubtract = false;
						int koa050Sort = 0;
						int greaterSort = 0;
						// Visible KEISAN rows are sorted by SORT. Example: SORT A=1, KOB550=2,
						// B=3, C=4 gives koa050Sort=2 and greaterSort=3; B then takes C's 4 and C
						// becomes 5.
						koa050Rows = this.menuEditPanelKEISAN.DataSet.Tables["MainMenu"].Select("KUBUN = 'KEISAN' AND VISIBLE = true", "SORT");
						for (int i = 0; i < koa050Rows.Length; i++)
						{
							//KOB550がある順番を記録
							if (koa050Rows[i]["ID"].ToString() == "KOB550")
							{
								koa050Sort = int.Parse(koa050Rows[i]["SORT"].ToString());
								//KOB550が最後だったら、KOA050を最後にする
								if (i == (koa050Rows.Length - 1))
								{
									isGreaterSort = false;
								}
								else
								{
									greaterSort = int.Parse(koa050Rows[i + 1]["SORT"].ToString());
									isGreaterSort = true;
									isSubtract = true;
								}
							}
							//isSubtractにTrueだったら、KOB550より後の帳票メニューのSORTを1つずらす
							else if (isSubtract)
							{
								//最後にきていなかったら
								if (i != (koa050Rows.Length - 1))
								{
									// Each row after KOB550 takes the SORT of the next row, which
									// opens up KOB550's successor slot.
									koa050Rows[i]["SORT"] = koa050Rows[i + 1]["SORT"];
								}
								//最後に来ていたら
								else
								{
									// The last row has no successor, so its own SORT is increased
									// by one.
									koa050Rows[i]["SORT"] = int.Parse(koa050Rows[i]["SORT"].ToString()) + 1;
								}
							}
						}

						//KOA050のSORT値を変更する
						DataRow[] enki2Rows = this.menuEditPanelKEISAN.DataSet.Tables["MainMenu"].Select("ID = 'KOA050' AND VISIBLE = true");
						// Only a KOA050 row that is already visible is moved: it goes to the freed
						// slot (3 in the example), or to KOB550's SORT plus one when KOB550 was
						// last, e.g. 4 becomes 5.
						if (enki2Rows.Length > 0)
						{
							//KOB550より後の帳票メニューが存在しなかったら
							if (!isGreaterSort)
							{
								enki2Rows[0]["SORT"] = koa050Sort + 1;
							}
							else
							{
								enki2Rows[0]["SORT"] = greaterSort;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Disposes the designer's component container before the base form's own disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlKESSAN;
		private MenuEditPanel menuEditPanelKESSAN;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlKEISAN;
		private MenuEditPanel menuEditPanelKEISAN;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlSYUSHI;
		private MenuEditPanel menuEditPanelSYUSHI;
		private MenuEditPanel menuEditPanel3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlDENSHI;
		private MenuEditPanel menuEditPanelDENSHI;

		/// <summary>
		/// Builds the tab control, places the four panels on their tab pages and wires the Load,
		/// KeyDown, OK, help and BeforeItemAdd handlers.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControlKESSAN = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.menuEditPanelKESSAN = new MenuEditPanel();
			this.ultraTabPageControlSYUSHI = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.menuEditPanelSYUSHI = new MenuEditPanel();
			this.ultraTabPageControlKEISAN = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.menuEditPanelKEISAN = new MenuEditPanel();
			this.ultraTabPageControlDENSHI = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.menuEditPanelDENSHI = new MenuEditPanel();
			this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.menuEditPanel3 = new MenuEditPanel();
			this.ultraTabPageControlKESSAN.SuspendLayout();
			this.ultraTabPageControlSYUSHI.SuspendLayout();
			this.ultraTabPageControlKEISAN.SuspendLayout();
			this.ultraTabPageControlDENSHI.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControlKESSAN
			// 
			this.ultraTabPageControlKESSAN.Controls.Add(this.menuEditPanelKESSAN);
			this.ultraTabPageControlKESSAN.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControlKESSAN.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraTabPageControlKESSAN.Name = "ultraTabPageControlKESSAN";
			this.ultraTabPageControlKESSAN.Padding = new System.Windows.Forms.Padding(11, 15, 11, 15);
			this.ultraTabPageControlKESSAN.Size = new System.Drawing.Size(980, 568);
			// 
			// menuEditPanelKESSAN
			// 
			this.menuEditPanelKESSAN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.menuEditPanelKESSAN.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.menuEditPanelKESSAN.IsChange = false;
			this.menuEditPanelKESSAN.IsReadOnly = false;
			this.menuEditPanelKESSAN.Location = new System.Drawing.Point(11, 15);
			this.menuEditPanelKESSAN.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.menuEditPanelKESSAN.Name = "menuEditPanelKESSAN";
			this.menuEditPanelKESSAN.Size = new System.Drawing.Size(958, 538);
			this.menuEditPanelKESSAN.TabIndex = 0;
			// 
			// ultraTabPageControlSYUSHI
			// 
			this.ultraTabPageControlSYUSHI.Controls.Add(this.menuEditPanelSYUSHI);
			this.ultraTabPageControlSYUSHI.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControlSYUSHI.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraTabPageControlSYUSHI.Name = "ultraTabPageControlSYUSHI";
			this.ultraTabPageControlSYUSHI.Padding = new System.Windows.Forms.Padding(11, 15, 11, 15);
			this.ultraTabPageControlSYUSHI.Size = new System.Drawing.Size(980, 568);
			// 
			// menuEditPanelSYUSHI
			// 
			this.menuEditPanelSYUSHI.Dock = System.Windows.Forms.DockStyle.Fill;
			this.menuEditPanelSYUSHI.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.menuEditPanelSYUSHI.IsChange = false;
			this.menuEditPanelSYUSHI.IsReadOnly = false;
			this.menuEditPanelSYUSHI.Location = new System.Drawing.Point(11, 15);
			this.menuEditPanelSYUSHI.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.menuEditPanelSYUSHI.Name = "menuEditPanelSYUSHI";
			this.menuEditPanelSYUSHI.Size = new System.Drawing.Size(958, 538);
			this.menuEditPanelSYUSHI.TabIndex = 1;
			// 
			// ultraTabPageControlKEISAN
			// 
			this.ultraTabPageControlKEISAN.Controls.Add(this.menuEditPanelKEISAN);
			this.ultraTabPageControlKEISAN.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControlKEISAN.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraTabPageControlKEISAN.Name = "ultraTabPageControlKEISAN";
			this.ultraTabPageControlKEISAN.Padding = new System.Windows.Forms.Padding(11, 15, 11, 15);
			this.ultraTabPageControlKEISAN.Size = new System.Drawing.Size(980, 568);
			// 
			// menuEditPanelKEISAN
			// 
			this.menuEditPanelKEISAN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.menuEditPanelKEISAN.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.menuEditPanelKEISAN.IsChange = false;
			this.menuEditPanelKEISAN.IsReadOnly = false;
			this.menuEditPanelKEISAN.Location = new System.Drawing.Point(11, 15);
			this.menuEditPanelKEISAN.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.menuEditPanelKEISAN.Name = "menuEditPanelKEISAN";
			this.menuEditPanelKEISAN.Size = new System.Drawing.Size(958, 538);
			this.menuEditPanelKEISAN.TabIndex = 0;
			this.menuEditPanelKEISAN.BeforeItemAdd += new MenuEditPanel.BeforeItemAddHandler(this.menuEditPanelKEISAN_BeforeItemAdd);
			// 
			// ultraTabPageControlDENSHI
			// 
			this.ultraTabPageControlDENSHI.Controls.Add(this.menuEditPanelDENSHI);
			this.ultraTabPageControlDENSHI.Location = new System.Drawing.Point(1, 42);
			this.ultraTabPageControlDENSHI.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraTabPageControlDENSHI.Name = "ultraTabPageControlDENSHI";
			this.ultraTabPageControlDENSHI.Padding = new System.Windows.Forms.Padding(11, 15, 11, 15);
			this.ultraTabPageControlDENSHI.Size = new System.Drawing.Size(980, 568);
			// 
			// menuEditPanelDENSHI
			// 
			this.menuEditPanelDENSHI.Dock = System.Windows.Forms.DockStyle.Fill;
			this.menuEditPanelDENSHI.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.menuEditPanelDENSHI.IsChange = false;
			this.menuEditPanelDENSHI.IsReadOnly = false;
			this.menuEditPanelDENSHI.Location = new System.Drawing.Point(11, 15);
			this.menuEditPanelDENSHI.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.menuEditPanelDENSHI.Name = "menuEditPanelDENSHI";
			this.menuEditPanelDENSHI.Size = new System.Drawing.Size(958, 538);
			this.menuEditPanelDENSHI.TabIndex = 1;
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.Controls.Add(this.ultraButton1);
			this.ultraGroupBox7.Controls.Add(this.buttonCancel);
			this.ultraGroupBox7.Controls.Add(this.buttonOK);
			this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox7.Location = new System.Drawing.Point(0, 613);
			this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox7.Name = "ultraGroupBox7";
			this.ultraGroupBox7.Size = new System.Drawing.Size(984, 50);
			this.ultraGroupBox7.TabIndex = 9;
			// 
			// ultraButton1
			// 
			appearance1.ImageBackground = global::JalvaTia.Shotoku35.Properties.Resources.help2;
			this.ultraButton1.Appearance = appearance1;
			this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			appearance2.ImageBackground = global::JalvaTia.Shotoku35.Properties.Resources.helpHot;
			this.ultraButton1.HotTrackAppearance = appearance2;
			this.ultraButton1.Location = new System.Drawing.Point(12, 7);
			this.ultraButton1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.ShapeImage = global::JalvaTia.Shotoku35.Properties.Resources.help2;
			this.ultraButton1.ShowFocusRect = false;
			this.ultraButton1.ShowOutline = false;
			this.ultraButton1.Size = new System.Drawing.Size(37, 37);
			this.ultraButton1.TabIndex = 12;
			ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
			ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.ultraButton1, ultraToolTipInfo1);
			this.ultraButton1.UseAppStyling = false;
			this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(873, 12);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 30);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "キャンセル";
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(762, 12);
			this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(105, 30);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControlKESSAN);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControlKEISAN);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControlSYUSHI);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControlDENSHI);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraTabControl1.Name = "ultraTabControl1";
			appearance3.FontData.SizeInPoints = 16F;
			this.ultraTabControl1.SelectedTabAppearance = appearance3;
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(984, 613);
			appearance4.FontData.SizeInPoints = 12F;
			this.ultraTabControl1.TabHeaderAreaAppearance = appearance4;
			this.ultraTabControl1.TabIndex = 10;
			this.ultraTabControl1.TabPadding = new System.Drawing.Size(10, 1);
			ultraTab1.Key = "KESSAN";
			ultraTab1.TabPage = this.ultraTabPageControlKESSAN;
			ultraTab1.Text = "決算書・収支内訳書";
			ultraTab2.Key = "SYUSHI";
			ultraTab2.TabPage = this.ultraTabPageControlSYUSHI;
			ultraTab2.Text = "決算書・収支内訳書";
			ultraTab3.Key = "KEISAN";
			ultraTab3.TabPage = this.ultraTabPageControlKEISAN;
			ultraTab3.Text = "計算書・明細書";
			ultraTab4.TabPage = this.ultraTabPageControlDENSHI;
			ultraTab4.Text = "電子申告";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1,
			ultraTab2,
			ultraTab3,
			ultraTab4});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(980, 568);
			// 
			// menuEditPanel3
			// 
			this.menuEditPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.menuEditPanel3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.menuEditPanel3.IsChange = false;
			this.menuEditPanel3.IsReadOnly = false;
			this.menuEditPanel3.Location = new System.Drawing.Point(11, 15);
			this.menuEditPanel3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.menuEditPanel3.Name = "menuEditPanel3";
			this.menuEditPanel3.Size = new System.Drawing.Size(740, 421);
			this.menuEditPanel3.TabIndex = 0;
			// 
			// FormMenuEdit
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(984, 663);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.ultraGroupBox7);
			this.Name = "FormMenuEdit";
			this.Text = "帳票メニューの設定";
			this.Load += new System.EventHandler(this.FormMenuEdit_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMenuEdit_KeyDown);
			this.ultraTabPageControlKESSAN.ResumeLayout(false);
			this.ultraTabPageControlSYUSHI.ResumeLayout(false);
			this.ultraTabPageControlKEISAN.ResumeLayout(false);
			this.ultraTabPageControlDENSHI.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
