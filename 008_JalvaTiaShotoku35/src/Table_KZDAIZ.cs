/*
 * Shows and edits the single record of table KZDAIZ1 on a form, with its cells supplied by
 * rowList1. The constructor stores the data manager in D, sets up the grid columns and TableName,
 * and only then chooses the ViewIndex to show, because that choice reads TableName. If the table
 * is empty, a new record is added and a calculation is triggered. Redraws pass rows whose VIEWIDX
 * equals ViewIndex to rowList1.
 */
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;


namespace JalvaTia.Shotoku35
{
public partial class Table_KZDAIZ : FormMDIBaseShotoku
{
	#region 初期化処理
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public Table_KZDAIZ()
	{
		InitializeComponent();
	}

	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="dataManager_">基データ</param>
	public Table_KZDAIZ( DataManager dataManager_ ) : this()
	{
		// データ基
		D = dataManager_;

		// グリッド列定義
		SetGridItemsInfo();
		// Must follow SetGridItemsInfo, which sets the TableName this method reads.
		InitializeSetValue();

		//CSV項目名称追加
		toolBarDataSelect11.Initialize(this);
	}

	/// <summary>
	/// グリッド列 項目定義
	/// </summary>
	private void SetGridItemsInfo()
	{
		//Table名
		TableName = "KZDAIZ1";
		
		//Column1、Column2はVISIBLEを強制的に”FALSE”とする（表示なし）
		this.Column1.IsVisible = false;
		this.Column2.IsVisible = false;
		
		//Column2はカラム名を変更する
		this.Column2.ColumnName = "C109";
		
		//Column3は項目名、カラム名を変更する
		this.Column3.Name = "依頼者（相続人）";
		this.Column3.ColumnName = "C109";

		//列幅の調整
		//XGA(120dpi)
		float flt = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;
		// Only exactly 120 DPI gives width 298; 96 or 144 DPI both fall to 290.
		if( flt == 120F ) Column3.Width	= 298;
		else Column3.Width	= 290;

		this.Column3.SortMode          = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		ColumnHeadersHeightSizeMode    = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		ColumnHeadersHeight            = 25;
	
		//ScreenChangeで使用する
		SpliterDistance = 242;
		
		//レイアウト調整（行数定義ファイルの行数を取得）
		this.DesignRowCount = rowList1.DesignRowCount;	//使用している行数を入れる
	}
	
	/// <summary>
	/// その他初期表示情報
	/// </summary>
	private void InitializeSetValue()
	{
		// 新規追加(データがない時)
		if( D.T.Tables[ TableName ].Rows.Count == 0 ) {
			ViewIndex = AddNewValue( true );
			// The calculation key is the first six characters of TableName, so "KZDAIZ1" gives
			// "KZDAIZ".
			D.ForcedInvokeCalculate( TableName.Substring( 0, 6 ) );
		} else {
			// An empty filter keeps every row, sorted by VIEWIDX ascending; the else branch
			// guarantees at least one row, so rows[0] holds the lowest VIEWIDX.
			DataRow[] rows = D.T.Tables[TableName].Select( "", "VIEWIDX" );
			// The cast assumes the cell holds a boxed int; any other type throws.
			ViewIndex = (int)rows[0][ Column1.ColumnName ];
		}
	}
	#endregion

	/// <summary>
	/// データの再描画処理
	/// </summary>
	public override void DBReDraw()
	{
		// Grid items are redrawn before the data rows are reselected.
		GridItemReDraw( false );
		SelectDataReDraw();
	}

	/// <summary>
	/// Select直接操作の検索情報
	/// </summary>
	protected override void SelectDataReDraw()
	{
		// ViewIndex is quoted in the filter, so ViewIndex 3 becomes "VIEWIDX = '3'".
		rowList1.meisai.DataRows = D.T.Tables[TableName].Select( string.Format( "VIEWIDX = '{0}'", ViewIndex ));
	}
	
	
	/// <summary>
	/// レイアウト情報切替
	/// </summary>
	/// <returns>レイアウト情報</returns>
	protected override RowEditState ChangeRowEditStateEx()
	{
		// 拡張メソッドの実装
		try {
			RowEditState ret = new RowEditState();

			// The base layout is reached only if building the RowEditState throws.
			return ret;
		} catch { }
		// 単独レイアウト対応できない場合は、従来のレイアウトの処理
		return base.ChangeRowEditStateEx();
	}

	/// <summary>
	/// 廃棄するリソースがある場合は true。それ以外の場合は false。
	/// </summary>
	/// <param name="disposing"></param>
	protected override void Dispose( bool disposing )
	{
		if( disposing && ( components != null ) ) {
			components.Dispose();
		}
		base.Dispose( disposing );
	}

	#region Windows フォーム デザイナで生成されたコード
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// Public; its DesignRowCount feeds the form's DesignRowCount, and its meisai receives the
	/// selected rows.
	/// </summary>
	public  JalvaTia.Lambda.Controls.RowList rowList1;
	private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
	private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
	private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
	private JalvaTia.Lambda.Controls.laCheckBox laCheckBox2;
	private JalvaTia.Lambda.Controls.laCheckBox laCheckBox11;
	private JalvaTia.Lambda.Controls.laCheckBox laCheckBox10;
	private JalvaTia.Lambda.Controls.laCheckBox laCheckBox9;
	private JalvaTia.Lambda.Controls.laCheckBox laCheckBox8;
	private JalvaTia.Lambda.Controls.laCheckBox laCheckBox7;
	private JalvaTia.Lambda.Controls.laCheckBox laCheckBox6;
	private JalvaTia.Lambda.Controls.laCheckBox laCheckBox5;
	private JalvaTia.Lambda.Controls.laCheckBox laCheckBox4;
	private JalvaTia.Lambda.Controls.laCheckBox laCheckBox3;
	private ToolBarDataSelect11 toolBarDataSelect11;
	/// <summary>
	/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
	/// コード エディタで変更しないでください。
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZDAIZ));
		this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
		this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
		this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
		this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
		this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
		this.laCheckBox11 = new JalvaTia.Lambda.Controls.laCheckBox();
		this.laCheckBox10 = new JalvaTia.Lambda.Controls.laCheckBox();
		this.laCheckBox9 = new JalvaTia.Lambda.Controls.laCheckBox();
		this.laCheckBox8 = new JalvaTia.Lambda.Controls.laCheckBox();
		this.laCheckBox7 = new JalvaTia.Lambda.Controls.laCheckBox();
		this.laCheckBox6 = new JalvaTia.Lambda.Controls.laCheckBox();
		this.laCheckBox5 = new JalvaTia.Lambda.Controls.laCheckBox();
		this.laCheckBox4 = new JalvaTia.Lambda.Controls.laCheckBox();
		this.laCheckBox3 = new JalvaTia.Lambda.Controls.laCheckBox();
		this.toolBarDataSelect11 = new ToolBarDataSelect11();
		this.panel1.SuspendLayout();
		this.splitContainer1.Panel2.SuspendLayout();
		this.splitContainer1.SuspendLayout();
		this.SuspendLayout();
		// 
		// panel1
		// 
		this.panel1.Controls.Add(this.toolBarDataSelect11);
		this.panel1.Size = new System.Drawing.Size(1004, 53);
		// 
		// splitContainer1
		// 
		this.splitContainer1.Location = new System.Drawing.Point(0, 53);
		// 
		// splitContainer1.Panel2
		// 
		this.splitContainer1.Panel2.Controls.Add(this.laCheckBox10);
		this.splitContainer1.Panel2.Controls.Add(this.laCheckBox9);
		this.splitContainer1.Panel2.Controls.Add(this.laCheckBox8);
		this.splitContainer1.Panel2.Controls.Add(this.laCheckBox7);
		this.splitContainer1.Panel2.Controls.Add(this.laCheckBox6);
		this.splitContainer1.Panel2.Controls.Add(this.laCheckBox5);
		this.splitContainer1.Panel2.Controls.Add(this.laCheckBox4);
		this.splitContainer1.Panel2.Controls.Add(this.laCheckBox3);
		this.splitContainer1.Panel2.Controls.Add(this.laCheckBox11);
		this.splitContainer1.Panel2.Controls.Add(this.laCheckBox2);
		this.splitContainer1.Panel2.Controls.Add(this.laCheckBox1);
		this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
		this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
		this.splitContainer1.Panel2.Controls.Add(this.rowList1);
		this.splitContainer1.Size = new System.Drawing.Size(1004, 535);
		this.splitContainer1.SplitterDistance = 192;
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
		this.rowList1.FooterWidth = 770;
		this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
		this.rowList1.HeaderHeight = 1;
		this.rowList1.HeaderWidth = 770;
		this.rowList1.Location = new System.Drawing.Point(3, 3);
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells23"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells24"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells25"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells26"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells27"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells28"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells29"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells30"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells31"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells32"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells33"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells34"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells35"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells36"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells37"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells38"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells39"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells40"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells41"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells42"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells43"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells44"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells45"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells46"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells47"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells48"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells49"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells50"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells51"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells52"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells53"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells54"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells55"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells56"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells57"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells58"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells59"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells60"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells61"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells62"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells63"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells64"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells65"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells66"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells67"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells68"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells69"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells70"))) );
		this.rowList1.MeisaiCells.Add( ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells71"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells48"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells49"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells50"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells51"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells52"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells53"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells54"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells55"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells56"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells57"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells58"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells59"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells60"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells61"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells62"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells63"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells64"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells65"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells66"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells67"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells68"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells69"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells70"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells71"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells72"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells73"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells74"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells75"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells76"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells77"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells78"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells79"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells80"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells81"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells82"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells83"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells84"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells85"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells86"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells87"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells88"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells89"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells90"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells91"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells92"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells93"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells94"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells95"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells96"))) );
		this.rowList1.MeisaiFixedCells.Add( ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells97"))) );
		this.rowList1.Name = "rowList1";
		this.rowList1.RowCursorWidth = 0;
		this.rowList1.ShowColumnCursor = false;
		this.rowList1.ShowRowCursor = false;
		this.rowList1.Size = new System.Drawing.Size(770, 950);
		this.rowList1.TabIndex = 0;
		this.rowList1.Text = "rowList1";
		// 
		// laTextBox1
		// 
		this.laTextBox1.Cell = null;
		this.laTextBox1.CurrentRecordNum = 0;
		this.laTextBox1.DataItem = null;
		this.laTextBox1.IsInput = false;
		this.laTextBox1.Location = new System.Drawing.Point(463, 21);
		this.laTextBox1.Name = "laTextBox1";
		this.laTextBox1.Size = new System.Drawing.Size(67, 20);
		this.laTextBox1.TabIndex = 1;
		// 
		// laComboBox1
		// 
		this.laComboBox1.Cell = null;
		this.laComboBox1.CurrentRecordNum = 0;
		this.laComboBox1.DataItem = null;
		this.laComboBox1.FormattingEnabled = true;
		this.laComboBox1.IsInput = false;
		this.laComboBox1.IsNoChangeBeforeCalc = false;
		this.laComboBox1.Location = new System.Drawing.Point(562, 21);
		this.laComboBox1.Name = "laComboBox1";
		this.laComboBox1.Size = new System.Drawing.Size(121, 21);
		this.laComboBox1.TabIndex = 2;
		// 
		// laCheckBox1
		// 
		this.laCheckBox1.AutoSize = true;
		this.laCheckBox1.Cell = null;
		this.laCheckBox1.CurrentRecordNum = 0;
		this.laCheckBox1.DataItem = null;
		this.laCheckBox1.Location = new System.Drawing.Point(19, 325);
		this.laCheckBox1.Name = "laCheckBox1";
		this.laCheckBox1.Size = new System.Drawing.Size(586, 17);
		this.laCheckBox1.TabIndex = 3;
		this.laCheckBox1.Text = "下記の税目に関して調査が行われる場合には、過年分についても税務代理を委任します。";
		this.laCheckBox1.UseVisualStyleBackColor = true;
		// 
		// laCheckBox2
		// 
		this.laCheckBox2.Cell = null;
		this.laCheckBox2.CurrentRecordNum = 0;
		this.laCheckBox2.DataItem = null;
		this.laCheckBox2.Location = new System.Drawing.Point(19, 367);
		this.laCheckBox2.Name = "laCheckBox2";
		this.laCheckBox2.Size = new System.Drawing.Size(712, 30);
		this.laCheckBox2.TabIndex = 4;
		this.laCheckBox2.Text = "上記の代理人に税務代理を委任した事項に関して調査が行われる場合には、私（当法人）への調査の通知は、\r\n当該代理人に対して行われることに同意します。";
		this.laCheckBox2.UseVisualStyleBackColor = true;
		// 
		// laCheckBox11
		// 
		this.laCheckBox11.AutoSize = true;
		this.laCheckBox11.Cell = null;
		this.laCheckBox11.CurrentRecordNum = 0;
		this.laCheckBox11.DataItem = null;
		this.laCheckBox11.Location = new System.Drawing.Point(19, 424);
		this.laCheckBox11.Name = "laCheckBox11";
		this.laCheckBox11.Size = new System.Drawing.Size(698, 17);
		this.laCheckBox11.TabIndex = 5;
		this.laCheckBox11.Text = "上記の代理人に税務代理を委任した事項に関しては、上記の代理人をその代表する代理人として定めます。";
		this.laCheckBox11.UseVisualStyleBackColor = true;
		// 
		// laCheckBox10
		// 
		this.laCheckBox10.Cell = null;
		this.laCheckBox10.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.laCheckBox10.CurrentRecordNum = 0;
		this.laCheckBox10.DataItem = null;
		this.laCheckBox10.Location = new System.Drawing.Point(228, 787);
		this.laCheckBox10.Name = "laCheckBox10";
		this.laCheckBox10.Size = new System.Drawing.Size(22, 16);
		this.laCheckBox10.TabIndex = 39;
		this.laCheckBox10.UseVisualStyleBackColor = true;
		// 
		// laCheckBox9
		// 
		this.laCheckBox9.Cell = null;
		this.laCheckBox9.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.laCheckBox9.CurrentRecordNum = 0;
		this.laCheckBox9.DataItem = null;
		this.laCheckBox9.Location = new System.Drawing.Point(228, 767);
		this.laCheckBox9.Name = "laCheckBox9";
		this.laCheckBox9.Size = new System.Drawing.Size(22, 16);
		this.laCheckBox9.TabIndex = 38;
		this.laCheckBox9.UseVisualStyleBackColor = true;
		// 
		// laCheckBox8
		// 
		this.laCheckBox8.Cell = null;
		this.laCheckBox8.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.laCheckBox8.CurrentRecordNum = 0;
		this.laCheckBox8.DataItem = null;
		this.laCheckBox8.Location = new System.Drawing.Point(228, 747);
		this.laCheckBox8.Name = "laCheckBox8";
		this.laCheckBox8.Size = new System.Drawing.Size(22, 16);
		this.laCheckBox8.TabIndex = 37;
		this.laCheckBox8.UseVisualStyleBackColor = true;
		// 
		// laCheckBox7
		// 
		this.laCheckBox7.Cell = null;
		this.laCheckBox7.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.laCheckBox7.CurrentRecordNum = 0;
		this.laCheckBox7.DataItem = null;
		this.laCheckBox7.Location = new System.Drawing.Point(228, 727);
		this.laCheckBox7.Name = "laCheckBox7";
		this.laCheckBox7.Size = new System.Drawing.Size(22, 16);
		this.laCheckBox7.TabIndex = 36;
		this.laCheckBox7.UseVisualStyleBackColor = true;
		// 
		// laCheckBox6
		// 
		this.laCheckBox6.Cell = null;
		this.laCheckBox6.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.laCheckBox6.CurrentRecordNum = 0;
		this.laCheckBox6.DataItem = null;
		this.laCheckBox6.Location = new System.Drawing.Point(228, 687);
		this.laCheckBox6.Name = "laCheckBox6";
		this.laCheckBox6.Size = new System.Drawing.Size(22, 37);
		this.laCheckBox6.TabIndex = 35;
		this.laCheckBox6.UseVisualStyleBackColor = true;
		// 
		// laCheckBox5
		// 
		this.laCheckBox5.Cell = null;
		this.laCheckBox5.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.laCheckBox5.CurrentRecordNum = 0;
		this.laCheckBox5.DataItem = null;
		this.laCheckBox5.Location = new System.Drawing.Point(228, 647);
		this.laCheckBox5.Name = "laCheckBox5";
		this.laCheckBox5.Size = new System.Drawing.Size(22, 37);
		this.laCheckBox5.TabIndex = 34;
		this.laCheckBox5.UseVisualStyleBackColor = true;
		// 
		// laCheckBox4
		// 
		this.laCheckBox4.Cell = null;
		this.laCheckBox4.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.laCheckBox4.CurrentRecordNum = 0;
		this.laCheckBox4.DataItem = null;
		this.laCheckBox4.Location = new System.Drawing.Point(228, 607);
		this.laCheckBox4.Name = "laCheckBox4";
		this.laCheckBox4.Size = new System.Drawing.Size(22, 37);
		this.laCheckBox4.TabIndex = 33;
		this.laCheckBox4.UseVisualStyleBackColor = true;
		// 
		// laCheckBox3
		// 
		this.laCheckBox3.Cell = null;
		this.laCheckBox3.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.laCheckBox3.CurrentRecordNum = 0;
		this.laCheckBox3.DataItem = null;
		this.laCheckBox3.Location = new System.Drawing.Point(228, 567);
		this.laCheckBox3.Name = "laCheckBox3";
		this.laCheckBox3.Size = new System.Drawing.Size(22, 37);
		this.laCheckBox3.TabIndex = 32;
		this.laCheckBox3.UseVisualStyleBackColor = true;
		// 
		// toolBarDataSelect11
		// 
		this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
		this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
		this.toolBarDataSelect11.Name = "toolBarDataSelect11";
		this.toolBarDataSelect11.Size = new System.Drawing.Size(1004, 53);
		this.toolBarDataSelect11.TabIndex = 0;
		// 
		// Table_KZDAIZ
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
		this.ClientSize = new System.Drawing.Size(1004, 588);
		this.DefaultFieldNo = "KZDAIZ_D_1_C2";
		this.Name = "Table_KZDAIZ";
		this.panel1.ResumeLayout(false);
		this.splitContainer1.Panel2.ResumeLayout(false);
		this.splitContainer1.Panel2.PerformLayout();
		this.splitContainer1.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion
}
}
