/*
 * A Windows Forms MDI child form that edits the rows of table "KZTMZ11" whose VIEWIDX matches the
 * form's ViewIndex, spread over four tab pages that each hold a detail grid. The data-manager
 * constructor sets the grid layout first, then picks or creates the view index, then initialises
 * the toolbar. Each redraw hands one filtered row array to all four row lists. Tab and Return on a
 * page's last field, or Shift with either key on a page's first field, switch pages.
 * isShiftTabMove carries the direction from the cell-move handler to the tab-change handler, which
 * then places focus.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// テーブルテンプレートクラス
	/// </summary>
	public class Table_KZTMZ1 : FormMDIBaseShotoku
	{
        /// <summary>
        /// True only while a tab change caused by a backward move is being handled; the tab-change
        /// handler reads it and then clears it, so a page picked by mouse lands on its first field.
        /// </summary>
        private bool isShiftTabMove;
        private System.ComponentModel.IContainer components;
        private ToolBarDataSelect11 toolBarDataSelect11;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        public JalvaTia.Lambda.Controls.RowList rowList1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        public JalvaTia.Lambda.Controls.RowList rowList2;
        public JalvaTia.Lambda.Controls.RowList rowList3;
        public JalvaTia.Lambda.Controls.RowList rowList4;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox2;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox4;
        public System.Windows.Forms.TabControl tabControl1;


		/// <summary>
		/// Builds the controls only; with no data manager, no table, view index or toolbar is set
		/// up.
		/// </summary>
		public Table_KZTMZ1()
		{
			InitializeComponent();
        }

        /// <summary>
        /// SetGridItemsInfo must run before InitializeSetValue, because it assigns the TableName
        /// that InitializeSetValue looks up in D.
        /// </summary>
        public Table_KZTMZ1(JalvaTia.Lambda.DataManager dataManager_)
        {
            InitializeComponent();

            this.D = dataManager_;

            //グリッドレイアウト設定
            SetGridItemsInfo();

            //保存された値を反映
            InitializeSetValue();

            this.toolBarDataSelect11.Initialize(this);
        }

        /// <summary>
	    /// Load処理
	    /// </summary>
	    private void Table_KZTMZ1_Load(object sender, EventArgs e)
	    {
			// Shifts the dummy control 4 pixels left and 3 up; any exception is ignored.
			try
			{
                //フォーカス取得用の罫線の位置の調整
                DummyScrollControl.Location = new Point(DummyScrollControl.Location.X - 4, DummyScrollControl.Location.Y - 3);

            }
			catch
			{
			}
		}

        #region privateメソッド

        /// <summary>
        /// グリッドレイアウトを設定
        /// </summary>
        private void SetGridItemsInfo()
        {
            // Every row lookup on this form goes through this table name.
            this.TableName = "KZTMZ11";

            // Column1 stays hidden but still matters: its column holds the view index read in
            // InitializeSetValue.
            this.Column1.IsVisible = false;
            this.Column2.IsVisible = false;

            //【結果出力に使用するカラム情報】
            this.Column2.ColumnName = "C38";

            //名称
            this.Column3.Name = "依頼者（相続人）";
            this.Column3.ColumnName = "C38";
            // At 120 dpi (125% scaling) the name column is 298 wide; at any other DPI it is 290.
            float dpiX = Graphics.FromHwnd(this.Handle).DpiX;
            this.Column3.Width = dpiX == 120 ? 298 : 290;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;

            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ColumnHeadersHeight = 25;

            //レイアウトに合わせて分割

            this.SpliterDistance = 242;

            //行数はレイアウトに合わせて
            this.DesignRowCount = rowList1.DesignRowCount;
        }

        /// <summary>
        /// 保存されていた値の初期表示
        /// </summary>
        private void InitializeSetValue()
        {
            //値がない時、データセットの初期値から取る
            if (this.D.T.Tables[this.TableName].Rows.Count == 0)
            {
                //データビューで使われているフィールドＮｏを取得
                this.ViewIndex = AddNewValue(true);
                // On an empty table, the value returned by AddNewValue(true) becomes ViewIndex.
                // Calculation is then forced on the first six characters of the table name,
                // "KZTMZ11" → "KZTMZ1".
                this.D.ForcedInvokeCalculate(TableName.Substring(0,6));
            }
            else
            {
                // Sorts rows by VIEWIDX ascending and takes the first, so with several view
                // indexes the smallest is used.
                DataRow[] sortRows = this.D.T.Tables[this.TableName].Select("", "VIEWIDX");
                this.ViewIndex = (int)sortRows[0][this.Column1.ColumnName]; //データビューで使われているフィールドＮｏを取得
            }
        }

        /// <summary>
        /// ２区画目以降（選択フィルタが有効な場合）の画面再描画
        /// </summary>
        public override void DBReDraw()
        {
            // Refreshes the grid items before the rows are reselected.
            this.GridItemReDraw(false);
            SelectDataReDraw();
        }

        /// <summary>
        /// 画面再描画
        /// </summary>
        protected override void SelectDataReDraw()
        {
            Rows gridRows1 = this.rowList1.meisai;
            Rows gridRows2 = this.rowList2.meisai;

            DataRow[] selectedRows;
            // The chained assignment stores one array in all four row lists. With ViewIndex 3 the
            // filter is "VIEWIDX = '3'"; with no match every list gets an empty array.
            this.rowList3.meisai.DataRows = selectedRows = this.rowList4.meisai.DataRows =
                this.D.T.Tables[this.TableName].Select(string.Format("VIEWIDX = '{0}'", this.ViewIndex));
            gridRows2.DataRows = gridRows1.DataRows = selectedRows;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Forward arrival goes to each page's first field. Backward arrival goes to the
                // last field of pages 0 to 2; page 3 has no backward case because no later page
                // leads back to it.
                if (!isShiftTabMove)
                {
                    switch (tabControl1.SelectedIndex)
                    {
                        case 0: MoveFieldNo("KZTMZ1_D_1_C1"); break;
                        case 1: MoveFieldNo("KZTMZ1_D_1_C301"); break;
                        case 2: MoveFieldNo("KZTMZ1_D_1_C401"); break;
                        case 3: MoveFieldNo("KZTMZ1_D_1_C602"); break;
                    }
                }
                else
                {
                    switch (tabControl1.SelectedIndex)
                    {
                        case 0: MoveFieldNo("KZTMZ1_D_1_C212"); break;
                        case 1: MoveFieldNo("KZTMZ1_D_1_C322"); break;
                        case 2: MoveFieldNo("KZTMZ1_D_1_C501"); break;
                    }
                }
                // Cleared after every change so the next change defaults to forward.
                isShiftTabMove = false;
            }
            catch
            { }

        }


        #endregion



        #region オーバーライドメソッド

        /// <summary>
        /// 操作の非活性処理
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            // Returns a default RowEditState; the base result is used only if that construction
            // throws.
            try
            {
                return new RowEditState();
            }
            catch { }
            return base.ChangeRowEditStateEx();
        }

        /// <summary>
        /// Each page's boundary field is paired with its neighbour page. Forward: C212 → page 1,
        /// C322 → 2, C501 → 3. Backward: C301 → 0, C401 → 1, C602 → 2. Example: Shift+Tab on C401
        /// sets the flag and selects page 1, and the tab-change handler then focuses C322.
        /// </summary>
        public override void FormMDIBase_MovingCell(JalvaTia.Lambda.Controls.MoveEventArgs e_)
        {
            try
            {
                if (e_.FNo == "KZTMZ1_D_1_C212")
                {
                    // Return acts like Tab here, so the page also advances while the user presses
                    // Return through the fields.
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                    {
                        isShiftTabMove = false;
                        this.tabControl1.SelectedIndex = 1;
                        e_.Handled = true;
                    }
                }
                else if (e_.FNo == "KZTMZ1_D_1_C322")
                {
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                    {
                        isShiftTabMove = false;
                        this.tabControl1.SelectedIndex = 2;
                        e_.Handled = true;
                    }
                }
                else if (e_.FNo == "KZTMZ1_D_1_C501")
                {
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                    {
                        isShiftTabMove = false;
                        this.tabControl1.SelectedIndex = 3;
                        e_.Handled = true;
                    }
                }
                else if (e_.FNo == "KZTMZ1_D_1_C301")
                {
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                    {
                        // The flag must be set before SelectedIndex changes, because the
                        // tab-change handler reads it during that change.
                        isShiftTabMove = true;
                        this.tabControl1.SelectedIndex = 0;
                        e_.Handled = true;
                    }
                }
                else if (e_.FNo == "KZTMZ1_D_1_C401")
                {
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                    {
                        isShiftTabMove = true;
                        this.tabControl1.SelectedIndex = 1;
                        e_.Handled = true;
                    }
                }
                else if (e_.FNo == "KZTMZ1_D_1_C602")
                {
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                    {
                        isShiftTabMove = true;
                        this.tabControl1.SelectedIndex = 2;
                        e_.Handled = true;
                    }
                }

            }
            catch
            { }
            // Normal cell movement runs only when no page switch handled the key, which includes
            // the case where an exception was swallowed above.
            if (!e_.Handled)
                base.FormMDIBase_MovingCell(e_);

        }

        #endregion

        /// <summary>
        /// Copies the form's back colour to every tab page, overriding the LightGray set at design
        /// time.
        /// </summary>
        private void Table_KZTMZ1_BackColorChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (TabPage tp in this.tabControl1.TabPages)
                {
                    if(tp.BackColor!=this.BackColor)
                        tp.BackColor = this.BackColor;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// マルチラインの入力がなさそうな項目も
        /// 入力編集が完了した後にマルチラインに入れ替える
        /// </summary>
        protected override bool IsReplaceMultiLineInputControl(string fieldName)
        {
            // Returns true for every field name.
            return true;
        }

        /// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on explicit disposal and when it exists; the base class
			// is disposed in every case.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_KZTMZ1));
			this.toolBarDataSelect11 = new ToolBarDataSelect11();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.rowList2 = new JalvaTia.Lambda.Controls.RowList();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.rowList3 = new JalvaTia.Lambda.Controls.RowList();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
			this.rowList4 = new JalvaTia.Lambda.Controls.RowList();
			this.panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarDataSelect11);
			this.panel1.Size = new System.Drawing.Size(1014, 53);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Location = new System.Drawing.Point(0, 53);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
			this.splitContainer1.Size = new System.Drawing.Size(1014, 548);
			this.splitContainer1.SplitterDistance = 192;
			// 
			// toolBarDataSelect11
			// 
			this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect11.Name = "toolBarDataSelect11";
			this.toolBarDataSelect11.Size = new System.Drawing.Size(1014, 53);
			this.toolBarDataSelect11.TabIndex = 0;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(814, 544);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.BackColor = System.Drawing.Color.LightGray;
			this.tabPage1.Controls.Add(this.laComboBox1);
			this.tabPage1.Controls.Add(this.laTextBox1);
			this.tabPage1.Controls.Add(this.rowList1);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(806, 517);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "１面";
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(529, 137);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 2;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(529, 96);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(67, 20);
			this.laTextBox1.TabIndex = 1;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 1;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 730;
			this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList1.HeaderHeight = 1;
			this.rowList1.HeaderWidth = 730;
			this.rowList1.Location = new System.Drawing.Point(3, 3);
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells19"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells20"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells21"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells22"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells23"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells24"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells25"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells26"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells27"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells28"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells29"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells30"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells31"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells32"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells33"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells34"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells35"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells36"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells37"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells38"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells39"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells40"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells41"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells48"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells49"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells50"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells51"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells52"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells53"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells54"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells55"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells56"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(730, 780);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.BackColor = System.Drawing.Color.LightGray;
			this.tabPage2.Controls.Add(this.laTextBox2);
			this.tabPage2.Controls.Add(this.rowList2);
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(388, 367);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "２面";
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(218, 18);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(67, 20);
			this.laTextBox2.TabIndex = 1;
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 1;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList2.FooterHeight = 1;
			this.rowList2.FooterWidth = 770;
			this.rowList2.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList2.HeaderHeight = 1;
			this.rowList2.HeaderWidth = 770;
			this.rowList2.Location = new System.Drawing.Point(3, 3);
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells12"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells13"))));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 0;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = false;
			this.rowList2.Size = new System.Drawing.Size(770, 920);
			this.rowList2.TabIndex = 0;
			this.rowList2.Text = "rowList2";
			// 
			// tabPage3
			// 
			this.tabPage3.AutoScroll = true;
			this.tabPage3.BackColor = System.Drawing.Color.LightGray;
			this.tabPage3.Controls.Add(this.laTextBox3);
			this.tabPage3.Controls.Add(this.rowList3);
			this.tabPage3.Location = new System.Drawing.Point(4, 23);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(388, 367);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "３面";
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(174, 17);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(67, 20);
			this.laTextBox3.TabIndex = 1;
			// 
			// rowList3
			// 
			this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList3.ColumnCursorHeight = 0;
			this.rowList3.CurrentRowNum = 0;
			this.rowList3.DataRows = null;
			this.rowList3.DesignRowCount = 1;
			this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList3.FooterHeight = 1;
			this.rowList3.FooterWidth = 765;
			this.rowList3.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList3.HeaderHeight = 1;
			this.rowList3.HeaderWidth = 765;
			this.rowList3.Location = new System.Drawing.Point(3, 3);
			this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells"))));
			this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
			this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
			this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
			this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
			this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
			this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3"))));
			this.rowList3.Name = "rowList3";
			this.rowList3.RowCursorWidth = 0;
			this.rowList3.ShowColumnCursor = false;
			this.rowList3.ShowRowCursor = false;
			this.rowList3.Size = new System.Drawing.Size(765, 880);
			this.rowList3.TabIndex = 0;
			this.rowList3.Text = "rowList3";
			// 
			// tabPage4
			// 
			this.tabPage4.AutoScroll = true;
			this.tabPage4.BackColor = System.Drawing.Color.LightGray;
			this.tabPage4.Controls.Add(this.laComboBox2);
			this.tabPage4.Controls.Add(this.laTextBox4);
			this.tabPage4.Controls.Add(this.rowList4);
			this.tabPage4.Location = new System.Drawing.Point(4, 23);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(806, 517);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "４面";
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(302, 73);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox2.TabIndex = 2;
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point(317, 47);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(67, 20);
			this.laTextBox4.TabIndex = 1;
			// 
			// rowList4
			// 
			this.rowList4.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList4.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList4.ColumnCursorHeight = 0;
			this.rowList4.CurrentRowNum = 0;
			this.rowList4.DataRows = null;
			this.rowList4.DesignRowCount = 1;
			this.rowList4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList4.FooterHeight = 1;
			this.rowList4.FooterWidth = 730;
			this.rowList4.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList4.HeaderHeight = 1;
			this.rowList4.HeaderWidth = 730;
			this.rowList4.Location = new System.Drawing.Point(3, 3);
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells"))));
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells1"))));
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells2"))));
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells3"))));
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells4"))));
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells5"))));
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells6"))));
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells7"))));
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells8"))));
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells9"))));
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells10"))));
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells11"))));
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells12"))));
			this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells13"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells1"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells2"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells3"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells4"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells5"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells6"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells7"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells8"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells9"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells10"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells11"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells12"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells13"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells14"))));
			this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells15"))));
			this.rowList4.Name = "rowList4";
			this.rowList4.RowCursorWidth = 0;
			this.rowList4.ShowColumnCursor = false;
			this.rowList4.ShowRowCursor = false;
			this.rowList4.Size = new System.Drawing.Size(730, 980);
			this.rowList4.TabIndex = 0;
			this.rowList4.Text = "rowList4";
			// 
			// Table_KZTMZ1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(1014, 601);
			this.DefaultFieldNo = "KZTMZ1_D_1_C1";
			this.Name = "Table_KZTMZ1";
			this.Load += new System.EventHandler(this.Table_KZTMZ1_Load);
			this.BackColorChanged += new System.EventHandler(this.Table_KZTMZ1_BackColorChanged);
			this.panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
