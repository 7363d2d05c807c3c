namespace JalvaTia.Lambda.Controls
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Data;
	using System.Text.RegularExpressions;
	using System.Text;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using System.Windows.Forms.VisualStyles;
	using System.Security.AccessControl;

	#region 申請書明細型
	/// <summary>
	/// <p>申請書明細型 : Rows 型クラスのインスタンスを表わします。</p>
	/// </summary>
	/// <remarks>
	/// <para>Row は、DataRows プロパティが未設定(空かnull)の場合、デザイン時の状態で描画されます。</para>
	/// <para>業務処理で使用する場合は、DataRows プロパティにデータを設定して実行してください。</para>
	/// </remarks>
	/// <example>
	/// 行の値を設定する方法を示します。
	/// <code>
	///		DataRow[] rows = DataManager.Get().MeisaiGrid.Rows[0].DataRows;
	///		DataRow row = null;
	///		foreach( DataRow r in rows){
	///			if( r["データ値"] != DBNull.Value ){
	///				row = r;
	///				break;
	///			}
	///		}
	///		if( row == null )
	///			row = rows[0];
	///		row["データ値"] = "表示する値";
	/// </code>
	/// </example>
	[System.ComponentModel.Designer(typeof(RowEditor))]
	public class Rows : Row
	{
		/// <summary>
		/// Per-page caps on vertical records, chosen in the DataRows setter by the unit height.
		/// Height 1 allows 1000 records, 2 allows 500, 3 allows 400; any other height has no fixed
		/// cap and relies only on the pixel limit.
		/// </summary>
		private	const int				MEISAI1_COUNT = 1000;
		private	const int				MEISAI2_COUNT = 500;
		private	const int				MEISAI3_COUNT = 400;
		/// <summary>
		/// Per-page cap on horizontal records. The DataRows setter applies it together with the
		/// pixel-width limit and uses whichever is smaller.
		/// </summary>
		private	const int				MEISAIYOKO_COUNT = 100;

		/// <summary>
		/// Rows currently shown: the whole set when not paged, or the current page slice after the
		/// setter cuts it. Every record index used by GetData, GetAttribute, the draw methods and
		/// the mouse hit test is relative to this array, not to _allRows.
		/// </summary>
		private	DataRow[]				_dataRows;
		private	int						_maxPage;			// 総ページ
		private	int						_currentPage;		// 前に表示していた明細ページ、現在のページ
		private	int						_maxMeisaiCount;	// 1ページの最大明細数
		private	bool					_isPageChange;		// 明細が最大明細数を超えているか否か
		/// <summary>
		/// The full assigned set, kept so the page methods can reassign it to DataRows and have the
		/// setter cut a different slice.
		/// </summary>
		private	DataRow[]				_allRows;			// 全明細行
		private int						_currentRowNum;		// 現在のindex
		private int						_rowsCount;			// 表示行数
		private int						_allRowsCount;		// 全明細行
		/// <summary>
		/// Extent of one record in design units before the AdjustmentHeight/AdjustmentWidth
		/// scaling. SetControlSize derives both from the farthest cell edge, and a value of zero
		/// makes OnPaint and the DataRows setter recompute them.
		/// </summary>
		private	int						_unitHeight;		// 1マス毎の高さ
		private	float					_unitWidth;			// 1マス毎の幅
		private	MeisaiType				_gridType;			// 明細タイプ
		private System.ComponentModel.IContainer components;
		private int						_designRowCount = 1;
		/// <summary>
		/// Shading for odd-numbered records. DrawInputCell applies it only when it is not
		/// Color.White.
		/// </summary>
		private Color					_alternatingRowColor = Row.LaColor[1];

		#region プロパティ
		// このローの背景色
		/// <summary>このローの背景色</summary>
		/// <remarks>指定したPaintEventArgsのグラフィックスオブジェクトへ指定色にて色を設定し、壁画処理を行います</remarks>
		public Color AlternatingRowColor
		{
			get{return _alternatingRowColor;}
			set{_alternatingRowColor = value;}
		}

		/// <summary>
		/// <p>明細行データプロパティ : DataRow[] 型の配列の値を取得 / 設定します。</p>
		/// </summary>
		/// <remarks>
		/// <para>DataRows に値が入っていた場合、専用コントロールが色を変更して表示します。</para>
		/// <para>DataRows が null または 空配列の場合は、デザイン状態で描画されます。</para>
		/// </remarks>
		public DataRow[] DataRows
		{
			// Returns the page slice after paging, not the full set; use AllRows for every record.
			get{return _dataRows;}
			set
			{
				try
				{
					// Paging is cleared first so that a shorter set that fits on one screen leaves
					// IsPageChange false.
					IsPageChange = false;
					_dataRows = value;
					// Both fields start as the same array; _dataRows is replaced by a slice
					// further down only when paging is needed.
					_allRows = value;

					// デザイン設定
					if(value != null)
					{
						// Holds the full length here even when a page slice is cut below; OnPaint
						// later resets it to the length of _dataRows.
						_rowsCount = value.Length;

						// The unit size is needed for the pixel checks below, so it is computed
						// now if it has not been derived from the cells yet.
						if( _unitWidth == 0 || _unitHeight == 0 )
							SetControlSize();

						// 画面サイズを超えた場合のページング処理！

						if(_gridType == MeisaiType.縦明細)
						{
							// 9999 marks "no fixed per-page cap" and is tested again below to
							// choose how MaxMeisaiCount is set.
							int meisaiCnt = 9999;
							// Matches on the unit height's text form, so a unit height of 2
							// selects MEISAI2_COUNT (500) and a height of 4 keeps 9999.
							switch (_unitHeight.ToString())
							{
								case "1":
									meisaiCnt = MEISAI1_COUNT;
									break;
								case "2":
									meisaiCnt = MEISAI2_COUNT;
									break;
								case "3":
									meisaiCnt = MEISAI3_COUNT; 
									break;
							}

							// Paging starts when the control's pixel height would pass
							// Int16.MaxValue (32767) or the record count passes the cap. For
							// example, unit height 2 with AdjustmentHeight 16 needs 32 pixels per
							// record, so 1100 records give 35201 pixels and switch to pages.
							if ((int)((int)_unitHeight * ControlsManager.GetInstance().AdjustmentHeight * value.Length) + 1 > Int16.MaxValue 
								|| value.Length > meisaiCnt)
							{
								// 明細数超えた時はページング
								IsPageChange = true;

								// The largest record count that fits under the pixel limit. 32766
								// is divided by the pixels per record and reduced by one before
								// Utility.RoundDown and the int cast. With 32 pixels per record
								// this is 1023.9375 − 1, which truncates to 1022.
								int maxCnt = (int)Utility.RoundDown((Decimal)(32766f / ControlsManager.GetInstance().AdjustmentHeight / (float)_unitHeight) - 1, 1);

								// 超えた時と 1ページの最大明細数を決めている時で 分岐
								if (meisaiCnt == 9999)
									MaxMeisaiCount = maxCnt;
								else
									MaxMeisaiCount = (maxCnt > meisaiCnt) ? meisaiCnt : maxCnt;

								// A page index left over from an earlier, longer data set is reset
								// to the first page when the new set no longer reaches that page.
								// For example, with 1000 rows per page and CurrentPage 2, any set
								// of 2000 rows or fewer sends the view back to page 0.
								if( value.Length <= CurrentPage * MaxMeisaiCount )
									CurrentPage = 0;

								// 総ページ数 設定
								MaxPage = value.Length / MaxMeisaiCount;
								// Ceiling division: 1100 records at 500 per page give 2 full pages
								// plus a remainder of 100, so MaxPage becomes 3.
								MaxPage += (value.Length % MaxMeisaiCount) > 0 ? 1 : 0;	// 余りあれば +1

								// データ行は切り取る
								DataRow[] content = 
									new DataRow[ (value.Length > ((CurrentPage + 1) * MaxMeisaiCount)) ? 
													MaxMeisaiCount : 
													value.Length - (CurrentPage * MaxMeisaiCount) ];

								// Copies the current page's records into the slice. The bound test
								// also keeps writes inside the shorter last page. With 1100
								// records, 500 per page and page 2, the slice has 100 entries for
								// records 1000–1099, and for i = 100 the test 1100 > 1100 fails,
								// so nothing more is written.
								for (int i = 0; i < MaxMeisaiCount; i++)
								{
									if (value.Length > (CurrentPage * MaxMeisaiCount) + i)
										content[i] = value[(CurrentPage * MaxMeisaiCount) + i];
								}
								// From here on, the control's size, painting and record indexes
								// refer to the slice; _allRows still holds every record.
								_dataRows = content;

								// The height covers only the records on this page, plus one pixel
								// for the bottom border line.
								Height = (int)((int)_unitHeight * ControlsManager.GetInstance().AdjustmentHeight * _dataRows.Length) + 1;
							}
							else
							{
								// 現時点での必要縦幅を算出
								Height = (int)((int)_unitHeight * ControlsManager.GetInstance().AdjustmentHeight * value.Length) + 1;
							}
						}
						else
						{
							// The horizontal layout adds 19 pixels beyond the records and checks
							// the same 16-bit limit, with MEISAIYOKO_COUNT as the record cap.
							if ((int)(_unitWidth * ControlsManager.GetInstance().AdjustmentWidth * value.Length) + 19 > Int16.MaxValue 
								|| value.Length > MEISAIYOKO_COUNT)
							{
								// 明細数超えた時はページング
								IsPageChange = true;

								// Same calculation as the vertical case, but with 32748 as the
								// pixel budget, leaving room for the extra 19-pixel margin in the
								// width.
								int maxCnt = (int)Utility.RoundDown((Decimal)(32748f / ControlsManager.GetInstance().AdjustmentWidth / (float)_unitWidth) - 1, 1);

								// 1ページの最大明細数を決める
								MaxMeisaiCount = (maxCnt > MEISAIYOKO_COUNT) ? MEISAIYOKO_COUNT : maxCnt;

								// As in the vertical branch, a page index beyond the new set's
								// length sends the view back to page 0.
								if ( value.Length <= CurrentPage * MaxMeisaiCount )
									CurrentPage = 0;

								// 総ページ数 設定
								MaxPage = value.Length / MaxMeisaiCount;
								MaxPage += (value.Length % MaxMeisaiCount) > 0 ? 1 : 0;	// 余りあれば +1

								// データ行は切り取る
								DataRow[] content = 
									new DataRow[(value.Length > ((CurrentPage + 1) * MaxMeisaiCount)) ? 
													MaxMeisaiCount : 
													value.Length - (CurrentPage * MaxMeisaiCount)];
								for (int i = 0; i < MaxMeisaiCount; i++)
								{
									if (value.Length > (CurrentPage * MaxMeisaiCount) + i)
										content[i] = value[(CurrentPage * MaxMeisaiCount) + i];
								}
								_dataRows = content;
								// The width is computed from the slice length, e.g. unit width 3,
								// AdjustmentWidth 10 and 100 records give 3019 pixels.
								Width = (int)(_unitWidth * ControlsManager.GetInstance().AdjustmentWidth * _dataRows.Length) + 19;
							}
							else
							{
								// 現時点での必要横幅を算出
								Width = (int)(_unitWidth * ControlsManager.GetInstance().AdjustmentWidth * value.Length) + 19;
							}
						}
					}
					else
					{
						// A null assignment leaves the size as it was and only zeroes the drawn
						// record count, so OnPaint draws no records.
						_rowsCount = 0;
					}
				}
				catch { throw; }
			}
		}

		/// <summary>
		/// <p>最大ページプロパティ : int 型の値を取得します。</p>
		/// </summary>
		/// <remarks>
		/// <para>1画面描画の上限を超えた場合に複数ページに分割した際の総ページ数を表わします。</para>
		/// <para>但し、明細と明細画面ページ部品を組み込んだ申請書以外では使用できません。</para>
		/// </remarks>
		public int MaxPage
		{
			get{return _maxPage;}
			set{_maxPage = value;}
		}

		/// <summary>
		/// <p>現在ページプロパティ : int 型の値を取得 / 設定します。</p>
		/// </summary>
		/// <remarks>
		/// <para>0の場合は1ページ目です。</para>
		/// <para>1画面描画の上限を超えた場合に複数ページに分割した際の現在のページを表わします。</para>
		/// <para>但し、明細と明細画面ページ部品を組み込んだ申請書以外では使用できません。</para>
		/// </remarks>
		public int CurrentPage
		{
			// Zero-based page index. The DataRows setter reads it to choose the slice, and the
			// page methods step it before reassigning DataRows.
			get{return _currentPage;}
			set{_currentPage = value;}
		}

		/// <summary>
		/// <p>最大明細数プロパティ : int 型の値を取得 / 設定します。</p>
		/// </summary>
		/// <remarks>
		/// <para>複数ページに分割した際の1画面描画可能数を表わします。</para>
		/// <para>但し、明細と明細画面ページ部品を組み込んだ申請書以外では使用できません。</para>
		/// </remarks>
		public int MaxMeisaiCount
		{
			get{return _maxMeisaiCount;}
			set{_maxMeisaiCount = value;}
		}

		/// <summary>
		/// <p>ページ切替プロパティ : bool 型の値を取得 / 設定します。</p>
		/// </summary>
		/// <remarks>
		/// <para>1画面描画の上限を超えたか否かを表わします。</para>
		/// <para>但し、明細と明細画面ページ部品を組み込んだ申請書以外では使用できません。</para>
		/// </remarks>
		public bool IsPageChange
		{
			get{return _isPageChange;}
			set{_isPageChange = value;}
		}

		/// <summary>
		/// <p>全明細行プロパティ : DataRow[] 型の値を取得します。</p>
		/// </summary>
		/// <remarks>
		/// <para>データベースから取得した全明細行を表わします。</para>
		/// <para>但し、明細と明細画面ページ部品を組み込んだ申請書以外では使用できません。</para>
		/// </remarks>
		public DataRow[] AllRows
		{
			get{return _allRows;}
			set{_allRows = value;}
		}

		#region イベント
	
		/// <summary>
		/// <p>ChangeFixedCell : 固定セルメソッド</p>
		/// </summary>
		/// <value>void型の返り値で、なし</value>
		/// <param name="_row">明細グリッド</param>
		/// <param name="_fixedCell">固定フィールド</param>
		/// <param name="rowNum_">明細行</param>
		/// <remarks>明細グリッド中の固定フィールドにデータを埋め込みます</remarks>
		public event Rows.InvokeChangeFixedCell ChangeFixedCell;
	
		/// <summary>
		/// <p>ChangeFixedCell : 固定セルメソッド</p>
		/// </summary>
		/// <value>明細グリッド、固定フィールド、明細行番号</value>
		/// <returns>void型の返り値で、なし</returns>
		/// <param name="_row">明細グリッド</param>
		/// <param name="_fixedCell">固定フィールド</param>
		/// <param name="rowNum_">明細行</param>
		/// <remarks>明細グリッド中の固定フィールドにデータを埋め込みます</remarks>
		public delegate void InvokeChangeFixedCell( Rows _row, FixedCell _fixedCell, int rowNum_);
		#endregion

		/// <summary>
		/// <p>現在行番号プロパティ : int 型の値を取得 / 設定します。</p>
		/// </summary>
		/// <remarks>
		/// <para>現在行番号を取得 / 設定します。複数ページに分割した際に安全に使用するにはデータを用いてください。</para>
		/// </remarks>
		public int CurrentRowNum
		{
			get{return _currentRowNum;}
			set{_currentRowNum = value;}
		}

		/// <summary>
		/// <p>デザイン行数プロパティ : int 型の値を取得 / 設定します。</p>
		/// </summary>
		/// <remarks>
		/// <para>デザイン時の描画行数を表わします。</para>
		/// <para>但し、データ値がnull / 空配列の状況でのみ有効です。</para>
		/// </remarks>
		public int DesignRowCount
		{
			get{return _designRowCount;}
			set{_designRowCount = value;}
		}

		/// <summary>
		/// <p>表示行数プロパティ : int 型の値を取得 / 設定します。</p>
		/// </summary>
		/// <remarks>
		/// <para>明細行で表示している行数を表わします。1ページ中の描画行数を表わし、DataRows が空配列 / nullの場合はデザイン行数を取得 / 設定できます。</para>
		/// </remarks>
		public int RowsCount
		{
			get{return _rowsCount;}
			set{_rowsCount = value;}
		}

		/// <summary>
		/// <p>全明細行数プロパティ : int 型の値を取得します。</p>
		/// </summary>
		/// <remarks>
		/// <para>データベースから取得した全明細行数を表わします。</para>
		/// </remarks>
		public int AllRowsCount
		{
			// Reads the length of the full set in _allRows rather than a stored count.
			get {return _allRows.Length;}
		}

		/// <summary>
		/// <p>1マス行数プロパティ : int 型の値を取得 / 設定します。</p>
		/// </summary>
		/// <remarks>
		/// <para>1マスあたりの高さを表わします。</para>
		/// </remarks>
		public int UnitHeight
		{
			get{return _unitHeight;}
			set{_unitHeight = value;}
		}

		/// <summary>
		/// <p>1マス行数プロパティ : int 型の値を取得 / 設定します。</p>
		/// </summary>
		/// <remarks>
		/// <para>1マスあたりの幅を表わします。</para>
		/// </remarks>
		public float UnitWidth
		{
			get{return _unitWidth;}
			set{_unitWidth = value;}
		}

		/// <summary>
		/// <p>明細タイププロパティ : MeisaiType 型の値を取得 / 設定します。</p>
		/// </summary>
		/// <remarks>
		/// <para>このコントロールが縦明細、横明細の何れであるかを表わします。</para>
		/// </remarks>
		public MeisaiType GridType
		{
			get{return _gridType;}
			set{_gridType = value;}
		}
		#endregion

		#region 初期化
		/// <summary>
		/// このコントロールの新しいインスタンスを初期化します。
		/// </summary>
		public Rows()
		{
			// この呼び出しはデザイナで必要です。
			InitializeComponent();
		}
		#endregion

		#region public
		/// <summary>
		/// サイズの設定を行います。
		/// </summary>
		public void SetControlSize()
		{
			// The unit size is the farthest right and bottom edge reached by any fixed cell or
			// input cell. This method only raises the two fields, so for example a cell at Y 1
			// with height 2 makes the unit height at least 3.
			try
			{
				foreach(FixedCell fCell in FixedCells)
				{
					if(_unitHeight < fCell.Location.Y  + fCell.Size.Height)
						_unitHeight = fCell.Location.Y  + fCell.Size.Height;

					if(_unitWidth < fCell.Location.X + fCell.Size.Width)
						_unitWidth = fCell.Location.X + fCell.Size.Width;
				}
				
				foreach(Cell cell in Cells)
				{
					if(_unitHeight < cell.Location.Y + cell.Size.Height)
						_unitHeight = cell.Location.Y + cell.Size.Height;

					if(_unitWidth < cell.Location.X + cell.Size.Width)
						_unitWidth = cell.Location.X + cell.Size.Width;
				}

				// A vertical grid takes its height from DesignRowCount only while no data is set,
				// because the DataRows setter sets the height when data is present. Its width is
				// one unit plus the 19-pixel margin.
				if( _gridType == MeisaiType.縦明細 )
				{
					if(_dataRows == null)
						Height = (int)(_unitHeight * ControlsManager.GetInstance().AdjustmentHeight * _designRowCount);
					
					Width = (int)(_unitWidth * ControlsManager.GetInstance().AdjustmentWidth) + 19;
				}
				else
				{
					// A horizontal grid is one unit tall. Its width comes from DesignRowCount only
					// when there is no data, mirroring the vertical case.
					Height = (int)(_unitHeight * ControlsManager.GetInstance().AdjustmentHeight);

					if(_dataRows == null)
						Width = (int)(_unitWidth * ControlsManager.GetInstance().AdjustmentWidth * _designRowCount);
				}

				// 入力コントロール非表示
				foreach(Control control in this.Controls)
				{
					// Input controls that lack focus are hidden so the painted cells show through;
					// the control holding focus stays visible so typing is not interrupted.
					if( control is laTextBox ||
					    control is laComboBox ||
					    control is laCheckBox ||
						control is laRadioGroup ||
						control is laRadioButton ||
					    control is laButton ||
					    control is laMultilineTextBox )
					{
						if( !control.Focused )
							control.Visible = false;
					}
				}
			}
			catch
			{ throw; }
		}
		#endregion

		#region OnPaint
		/// <summary>
		/// <p>OnPaint メソッド。</p>
		/// </summary>
		/// <param name="pe">PaintEventArgs のインスタンス</param>
		/// <remarks>
		/// <para>Graphics オブジェクトからクライアント領域へ描画するためのメソッドです。</para>
		/// <para>ここでコントロールの項目（罫線、表示データ、等）を描画します。</para>
		/// </remarks>
		protected override void OnPaint(PaintEventArgs pe)
		{
			try
			{
				// Layout is suspended and DataManager events are muted while painting, because the
				// draw methods write attribute defaults into the rows. The finally block turns
				// events back on and resumes layout even on the early return below.
				SuspendLayout();
				if (this.DataManager != null)
				{
					this.DataManager.InvokeEvent = false;	// コントロールイベント抑止
				}

				if(_unitWidth == 0f || _unitHeight == 0)
					SetControlSize();

				// If no cell gives the grid a size, nothing can be placed, so painting stops; the
				// finally block still restores events.
				if(_unitHeight == 0 || _unitWidth == 0f)
					return;

				// Keeps the drawn record count in line with the current page slice, whatever the
				// setter stored.
				if(_dataRows != null)
					_rowsCount = _dataRows.Length;
				
				// The control background uses the CalcColor entry of LaColor; the draw methods
				// below reuse the same index for cell fills and hidden text.
				BackColor = LaColor[(int)CalcColor];

				Graphics graphics = pe.Graphics;
				int firstVisibleRow = 0;
				int lastVisibleRow = 0;

				if( _gridType == MeisaiType.縦明細 )
				{
					// Only the records crossing the clip area are drawn. With 32 pixels per record
					// and a clip from Y 100 of height 200, the first record is 100/32 = 3 and the
					// last is 300/32 + 1 = 10, which is then limited to the record count.
					firstVisibleRow = (int)(graphics.VisibleClipBounds.Y / (_unitHeight * ControlsManager.GetInstance().AdjustmentHeight));
					lastVisibleRow = (int)((graphics.VisibleClipBounds.Y + graphics.VisibleClipBounds.Height ) / (_unitHeight * ControlsManager.GetInstance().AdjustmentHeight)) + 1;
				}
				else
				{
					firstVisibleRow = (int)(graphics.VisibleClipBounds.X / (_unitWidth * ControlsManager.GetInstance().AdjustmentWidth));
					lastVisibleRow = (int)((graphics.VisibleClipBounds.X + graphics.VisibleClipBounds.Width ) / (_unitWidth * ControlsManager.GetInstance().AdjustmentWidth)) + 1;
				}
				if (lastVisibleRow > _rowsCount)
					lastVisibleRow = _rowsCount;

				// 固定セル描画(次へ飛ばすセルは特殊処理の為含む)
				foreach(FixedCell fCell in FixedCells)
				{
					// Fixed cells are drawn first for every visible record, so input cells painted
					// afterwards sit on top of them.
					for(int rowCnt = firstVisibleRow; rowCnt < lastVisibleRow; rowCnt++ )
					{
						DrawFixedCell(fCell, graphics, rowCnt);
					}
				}

				// 入力セル描画
				foreach(Cell cell in Cells)
				{
					// A copy is moved instead of the template so the layout in Cells stays at
					// record 0. It starts at the first visible record and steps one unit per
					// record at the bottom of the loop.
					Cell tmpCell = cell.CloneCopy();
					if( _gridType == MeisaiType.縦明細 )
					{
						tmpCell.Location = new Point( cell.Location.X, cell.Location.Y + (int)(firstVisibleRow * _unitHeight) );
					}
					else
					{
						tmpCell.Location = new Point( (int)(cell.Location.X + (firstVisibleRow * _unitWidth)), cell.Location.Y );
					}

					for(int rowNum = firstVisibleRow; rowNum < lastVisibleRow; rowNum++ )
					{
						// Drawing depends on the control type; a cell whose type is none of these
						// four kinds gets no drawing here.
						if( cell.ControlType == CellControl.TextBox ||
							cell.ControlType == CellControl.ComboBox ||
							cell.ControlType == CellControl.MultilineTextBox )
						{
							DrawInputCell(tmpCell, graphics, rowNum);
						}
						else if( cell.ControlType == CellControl.CheckBox )
						{
							DrawCheckCell(tmpCell, graphics, rowNum);
						}
						else if( cell.ControlType == CellControl.RadioButton )
						{
							DrawRadioCell(tmpCell, graphics, rowNum);
						}
						else if( cell.ControlType == CellControl.Button )
						{
							DrawButtonCell(tmpCell, graphics, rowNum);
						}

						if( _gridType == MeisaiType.縦明細 )
						{
							tmpCell.Location = new Point( tmpCell.Location.X, (int)(tmpCell.Location.Y + _unitHeight) );
						}
						else
						{
							tmpCell.Location = new Point( (int)(tmpCell.Location.X + _unitWidth), tmpCell.Location.Y );
						}
					}
				}
				// When the editor is a DropDownList combo box, the strip under it, as wide as its
				// drop-down, is filled with the background color after the cells are drawn.
				laComboBox laComboBox = this.Editor as laComboBox;
				if (laComboBox != null && laComboBox.DropDownStyle == ComboBoxStyle.DropDownList)
				{
					using (SolidBrush brush = new SolidBrush(this.BackColor))
					{
						Rectangle rect = new Rectangle(laComboBox.Location, new Size(laComboBox.DropDownWidth, laComboBox.Height));
						graphics.FillRectangle(brush, rect);
					}
				}
			}
			catch { return; }
			finally
			{
				// Runs after both success and the swallowed exception, so DataManager events are
				// not left muted.
				if (this.DataManager != null)
				{
					this.DataManager.InvokeEvent = true;	// コントロールイベント再開
				}
				ResumeLayout(false);
			}
		}
		#endregion

		#region オーバーライド
		/// <summary>
		/// <p>SizeChanged メソッド。</p>
		/// </summary>
		/// <param name="e">EventArgs のインスタンス</param>
		/// <remarks>
		/// <para>HeightやWidthが変更されると発生するイベントが送信する情報を提供するメソッドです。</para>
		/// <para>ページング機能の削除の為、上書きは無効にしています。</para>
		/// </remarks>
		protected override void OnSizeChanged( EventArgs e)
		{
		}

		/// <summary>
		/// <p>Resize メソッド。</p>
		/// </summary>
		/// <param name="e">ResizeEventArgs のインスタンス</param>
		/// <remarks>
		/// <para>リサイズ時に呼ばれるメソッドです。</para>
		/// <para>ページング機能の削除の為、上書きは無効にしています。</para>
		/// </remarks>
		protected override void OnResize(EventArgs e)
		{
		}
		#endregion

		/// <summary>
		/// <p> CellReDraw メソッド</p>
		/// </summary>
		/// <remarks>
		/// <para>入力コントロールを再描画させます。</para>
		/// </remarks>
		public void CellReDraw()
		{
			// Refresh invalidates and repaints at once, so the painted cells update before this
			// call returns.
			Refresh();
		}

		/// <summary>
		/// <p> CellReDraw メソッド</p>
		/// </summary>
		/// <param name="editorRefresh_">入力コントロールの表示も最新にするか否か</param>
		/// <remarks>
		/// <para>入力コントロールを再描画させます。</para>
		/// </remarks>
		public void CellReDraw( bool editorRefresh_ )
		{
			try
			{
				// With the flag set, the editor reloads its value and regains focus before the
				// grid repaints.
				if(editorRefresh_ && Editor != null)
				{
					((IInputCompo)Editor).RefreshCell();
					((Control)Editor).Focus();
				}
				Refresh();
			}
			catch { throw; }
		}

		/// <summary>
		/// <p>CellReDraw メソッド。</p>
		/// </summary>
		/// <param name="fieldname_">再描画するフィールド名</param>
		/// <param name="rowNum_">再描画を行うレコードの行番号</param>
		/// <remarks>
		/// <para>意図した位置で座標計算するのは非常に厄介なのでnullチェックのみです。</para>
		/// </remarks>
		public void CellReDraw(string fieldname_, int rowNum_)
		{
			try
			{
				// Finds the template cell, shifts a copy to the given record, and hands it to
				// MoveControl, which moves the editor there. With unit height 2, record 3 of a
				// vertical grid lands at Y + 6. An unknown field name skips the move but still
				// refreshes the editor.
				Cell cell = this.GetCell(fieldname_);

				if (cell != null)
				{
					// レコードNoを起点に座標を移動
					Cell tmpCell = cell.CloneCopy();
					if (MeisaiType.縦明細 == _gridType)
					{
						tmpCell.Location = new Point(cell.Location.X, cell.Location.Y + (int)(rowNum_ * _unitHeight));
					}
					else
					{
						tmpCell.Location = new Point((int)(cell.Location.X + rowNum_ * _unitWidth), cell.Location.Y);
					}
					MoveControl(tmpCell);
				}

				if (base.Editor != null)
				{
					((IInputCompo)base.Editor).RefreshCell();
					((Control)base.Editor).Focus();
				}
			}
			catch
			{ 
				throw; 
			}
		}

		/// <summary>
		/// <p>IsMoveCell メソッド。</p>
		/// </summary>
		/// <param name="fNo_">移動を判断する対象の FieldNo 属性値</param>
		/// <returns>bool型、移動できるなら真、できないなら偽</returns>
		/// <remarks>
		/// <para>入力コントロールに移動できるか否かを GetCellMode メソッドで取得できる導出値で判断を行います。</para>
		/// </remarks>
		public bool IsMoveCell(string fNo_)
		{
			try
			{
				// Decides whether the editor may stop on a field in the current record. A
				// per-record override of 計算, 淡色化 or 非表示 blocks it. With no override (0), the
				// cell's own Attribute decides, and a missing cell or attribute 0 also blocks it.
				// Any other override allows the stop even if the cell's own attribute would not.
				bool ret = true;

				// An empty field name passes this test as well as a field that GetCell finds;
				// other unknown names return false at once.
				if (this.GetCell(fNo_) != null || fNo_ == string.Empty)
				{
					Cell cell = this.GetCell(fNo_);
					// This overload always reads the attribute for _currentRowNum, so callers must
					// set the current record before asking.
					FieldAttribute cellMode = GetAttribute(fNo_, this._currentRowNum);

					// セルモードに対する飛ばし判定
					switch (cellMode)
					{
						case FieldAttribute.計算:
						case FieldAttribute.淡色化:
						case FieldAttribute.非表示:
                            ret = false;
							break;

						// Reached for override values other than the three blocking ones; only the
						// no-override case goes on to check the cell's design-time attribute.
						default:
							// 明細固有

							// Cellモードに対する飛ばし判定
							// セルがどんなモードであろうと、Cellのモードが
							// 入力以外(計算、淡色化、非表示)の場合移動しない

							if (cellMode == 0 && (cell == null || cell.Attribute == FieldAttribute.計算
													|| cell.Attribute == FieldAttribute.淡色化
													|| cell.Attribute == 0
													|| cell.Attribute == FieldAttribute.非表示))
							{
								ret = false;
							}
							break;
					}
				}
				else
				{
					ret = false;
				}
				return ret;
			}
			catch { throw; }
		}

		/// <summary>
		/// <p>IsMoveCell メソッド。</p>
		/// </summary>
		/// <param name="fNo_">移動を判断する対象の属性値</param>
		/// <param name="rowNum_">移動判断を行う行</param>
		/// <returns>bool型、移動できるなら真、できないなら偽</returns>
		/// <remarks>
		/// <para>入力コントロールに移動できるか否かを GetCellMode メソッドで取得できる導出値で判断を行います。</para>
		/// </remarks>
		public bool IsMoveCell(string fNo_, int rowNum_)
		{
			try
			{
				bool ret = true;

				if (this.GetCell(fNo_) != null || fNo_ == string.Empty)
				{
					Cell cell = this.GetCell(fNo_);
					// Same rules as the overload above, but the override comes from the given
					// record, so callers can test another record without changing _currentRowNum.
					FieldAttribute cellMode = GetAttribute(fNo_, rowNum_);

					// セルモードに対する飛ばし判定
					switch (cellMode)
					{
						case FieldAttribute.計算:
						case FieldAttribute.淡色化:
						case FieldAttribute.非表示:
							ret = false;
							break;

						default:
							// 明細固有

							// Cellモードに対する飛ばし判定
							// セルがどんなモードであろうと、Cellのモードが
							// 入力以外(計算、淡色化、非表示)の場合移動しない

							if (cellMode == 0 && (cell == null || cell.Attribute == FieldAttribute.計算
													|| cell.Attribute == FieldAttribute.淡色化
													|| cell.Attribute == 0
													|| cell.Attribute == FieldAttribute.非表示))
							{
								ret = false;
							}
							break;
					}
				}
				else
				{
					ret = false;
				}
				return ret;
			}
			catch { throw; }
		}
		/// <summary>
		/// <p>DrawCell メソッド。</p>
		/// </summary>
		/// <param name="c_">描画を行うセル</param>
		/// <param name="g_">セルを描画するグラフィック</param>
		/// <remarks>
		/// <para>セル情報を受け取りセルに対して描画を行います。</para>
		/// </remarks>
		protected override void DrawCell( Cell c_, Graphics g_ )
		{
		}

		#region プライベートメソッド
		/// <summary>
		/// <p>DrawFixedCell プロパティ。</p>
		/// </summary>
		/// <param name="f_">描画を行うセル</param>
		/// <param name="g_">セルを描画するグラフィック</param>
		/// <param name="rowNum_">明細レベルの行索引</param>
		/// <remarks>
		/// <para>固定セルを描画します。</para>
		/// </remarks>
		private void DrawFixedCell(FixedCell f_, Graphics g_, int rowNum_)
		{
			// The fixed cell's text is saved because the ChangeFixedCell handler may replace it
			// per record; it is put back at the end so the next record starts from the design-time
			// text.
			string backupText = f_.Text;
			try
			{
				// 背景色・テキスト指定 （先行処理：入力進捗チェック用新規項目に値を渡さなければいけない為）
				if (this.DataManager != null)
				{
					// The event is raised with no null check whenever a DataManager is present, so
					// a handler is expected to be attached in that case. It supplies the
					// per-record text and colors before anything is measured or drawn.
					this.ChangeFixedCell(this, f_, rowNum_);
				}

				float unitWPoint = 0.0f;
				float unitHPoint = 0.0f;
				// The record offset is kept in design units here and scaled together with the cell
				// location when the rectangle is built.
				if( _gridType == MeisaiType.縦明細 )
				{
					unitWPoint = 0.0f;
					unitHPoint = _unitHeight * (int)(rowNum_);
				}
				else
				{
					unitWPoint = _unitWidth * (int)(rowNum_);
					unitHPoint = 0.0f;
				}

				// 罫線
				RectangleF rectF = new RectangleF(
					(float)f_.Location.X * ControlsManager.GetInstance().AdjustmentWidth + unitWPoint * ControlsManager.GetInstance().AdjustmentWidth,
					(float)f_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight + unitHPoint * ControlsManager.GetInstance().AdjustmentHeight,
					(float)f_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
					(float)f_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight);

				// The rectangle is rounded to whole pixels so the border, fill and slash lines
				// share exact edges.
				Rectangle rect = Rectangle.Round( rectF );

                if (!f_.BorderOff)
				{
                    g_.DrawRectangle(Pens.Black, rect);
				}

				// 背景
				if (!string.IsNullOrEmpty(f_.Text))
				{
					// The background is filled only when there is text, inset by one pixel so the
					// border stays visible. A LightGray cell on a control whose CalcColor is not
					// LightGray takes the control's color instead.
					if(CalcColor != LaColorIndex.LightGray && f_.BackColor == LaColorIndex.LightGray )
                        g_.FillRectangle(new SolidBrush(LaColor[(int)CalcColor]),
                        rect.Location.X + 1, rect.Location.Y + 1, rect.Size.Width - 1, rect.Size.Height - 1);
                    else
                    g_.FillRectangle(new SolidBrush(LaColor[(int)f_.BackColor]),
                        rect.Location.X + 1, rect.Location.Y + 1, rect.Size.Width - 1, rect.Size.Height - 1);
				}

				// テキスト描画
				if (!string.IsNullOrEmpty(f_.Text))
				{
					// The ContentAlignment value is split into its vertical part (LineAlignment)
					// and its horizontal part (Alignment); Near, Center and Far stand for
					// top/left, middle and bottom/right.
					StringFormat stringFormat = new StringFormat();

					switch (f_.Alignment)
					{
						case System.Drawing.ContentAlignment.BottomCenter:
							stringFormat.LineAlignment = StringAlignment.Far;
							stringFormat.Alignment = StringAlignment.Center;
							break;
						case System.Drawing.ContentAlignment.BottomLeft:
							stringFormat.LineAlignment = StringAlignment.Far;
							stringFormat.Alignment = StringAlignment.Near;
							break;
						case System.Drawing.ContentAlignment.BottomRight:
							stringFormat.LineAlignment = StringAlignment.Far;
							stringFormat.Alignment = StringAlignment.Far;
							break;
						case System.Drawing.ContentAlignment.MiddleCenter:
							stringFormat.LineAlignment = StringAlignment.Center;
							stringFormat.Alignment = StringAlignment.Center;
							break;
						case System.Drawing.ContentAlignment.MiddleLeft:
							stringFormat.LineAlignment = StringAlignment.Center;
							stringFormat.Alignment = StringAlignment.Near;
							break;
						case System.Drawing.ContentAlignment.MiddleRight:
							stringFormat.LineAlignment = StringAlignment.Center;
							stringFormat.Alignment = StringAlignment.Far;
							break;
						case System.Drawing.ContentAlignment.TopCenter:
							stringFormat.LineAlignment = StringAlignment.Near;
							stringFormat.Alignment = StringAlignment.Center;
							break;
						case System.Drawing.ContentAlignment.TopLeft:
							stringFormat.LineAlignment = StringAlignment.Near;
							stringFormat.Alignment = StringAlignment.Near;
							break;
						case System.Drawing.ContentAlignment.TopRight:
							stringFormat.LineAlignment = StringAlignment.Near;
							stringFormat.Alignment = StringAlignment.Far;
							break;
					}

					// Text is kept on one line unless word wrap is on or the cell spreads its text
					// vertically.
					if(!f_.WordWrap)
					{
						if(f_.Evenness != Evenness.均等割縦)
							stringFormat.FormatFlags |= StringFormatFlags.NoWrap;
					}
					
					// ワードラップ要求はないと判断、均等割も不要
					if(f_.Evenness == Evenness.なし || (f_.Text.Length > 32))
					{
						// Plain drawing is used when no 均等割 spacing is set or the text is longer
						// than 32 characters.
						g_.DrawString(f_.Text, Font, new SolidBrush(LaColor[(int)f_.ForeColor]), rect, stringFormat);
					}
					else
					{
						// The whole string is measured first; the horizontal spacing below
						// subtracts this width from the cell width.
						CharacterRange[] textRanges = new CharacterRange[]{new CharacterRange(0, f_.Text.Length)};

						stringFormat.SetMeasurableCharacterRanges(textRanges);
						Region[] msrabChrRng = g_.MeasureCharacterRanges(f_.Text, Font, rectF, stringFormat);

						// 半角全角比較
						ArrayList arrStrVal = new ArrayList();
						StringBuilder sb = new StringBuilder();
						// The text is cut into tokens. A run of characters in U+0021–U+007E or
						// U+FF61–U+FF9F stays together, and every other character, including a
						// space, becomes its own token. For example "AB漢字12" gives "AB", "漢", "字",
						// "12".
						Regex reh = new Regex(".*[\\u0021-\\u007e].*");	// 半角
						Regex rek = new Regex(".*[\\uff61-\\uff9f].*");	// カナ
						for(int i = 0; i <  f_.Text.Length ; i++)	// 半角文字列の時は半角連続で処理
						{
							if(reh.IsMatch(f_.Text.Substring(i, 1)) || rek.IsMatch(f_.Text.Substring(i, 1)))
							{
								sb.Append(f_.Text.Substring(i, 1));
							}
							else
							{
								if(!string.IsNullOrEmpty(sb.ToString()))
								{
									arrStrVal.Add(sb.ToString());
									sb = new StringBuilder();
								}
								// 全角
								arrStrVal.Add(f_.Text.Substring(i, 1));
							}
						}

						if(!string.IsNullOrEmpty(sb.ToString()))
						{
							arrStrVal.Add(sb.ToString());
						}

						// Each token gets a character range starting where the previous one ended;
						// token lengths 2, 1, 1, 2 give ranges (0,2), (2,1), (3,1), (4,2), so
						// MeasureCharacterRanges returns one region per token in order.
						CharacterRange[] tRange = new CharacterRange[arrStrVal.Count];
						int chkBase = 0;
						for(int i = 0;i < arrStrVal.Count; i++)
						{
							tRange[i] = new CharacterRange(chkBase, arrStrVal[i].ToString().Length);
							chkBase += arrStrVal[i].ToString().Length;
						}

						stringFormat.SetMeasurableCharacterRanges(tRange);
						Region[] cArrRgn = g_.MeasureCharacterRanges(f_.Text, Font, rectF, stringFormat);
					
						// 均等割横 spreads the leftover width evenly between tokens. With a cell 100
						// wide, text 40 wide and 4 tokens, each gap is (100 − 40 − 4) / 3 ≈ 18.7.
						// Each token is drawn at the current X and X then advances by its width
						// plus the gap. With one token the float division gives infinity and only
						// that token is drawn.
						if(f_.Evenness == Evenness.均等割横)
						{
							stringFormat.Alignment = StringAlignment.Near;
							float setWd = (rectF.Width - msrabChrRng[0].GetBounds(g_).Width - 4)/(arrStrVal.Count - 1);
							rectF.Y += 1;
							for(int i = 0;i < arrStrVal.Count; i++)
							{
								g_.DrawString(arrStrVal[i].ToString(), Font, new SolidBrush(LaColor[(int)f_.ForeColor]), rectF, stringFormat);
								rectF.X += cArrRgn[i].GetBounds(g_).Width + setWd;
							}
						}
						else // 均等割縦
						{
							// 均等割縦 subtracts the total token height and a 4-pixel margin from the
							// cell height, then shares the rest among the gaps between tokens.
							stringFormat.LineAlignment = StringAlignment.Center;
							float spaceHeight = rectF.Height - 4;
							for(int i = 0;i < arrStrVal.Count; i++)
							{
								spaceHeight -= cArrRgn[i].GetBounds(g_).Height;
							}

							spaceHeight/= arrStrVal.Count - 1;
							rectF.Y += 2;

							// 2007/07/13現在、コントロール比では４ピクセル以上の高さを合わせる必要があることが、1024*768のみ位置合わせ条件(3ピクセル)にて確認した範囲内での記述（次行）
							int heightPx;
							// The extra per-token height is read from the DPI of a Graphics made
							// from this control's window handle: 2 pixels at 96 DPI, 4 otherwise.
							using (Graphics screenGraphics = Graphics.FromHwnd(Handle))
							{
								heightPx = screenGraphics.DpiX != 96 ? 4 : 2;
							}

							
							for (int i = 0; i < arrStrVal.Count; i++ )
							{
								// Each token gets a box just taller than its measured height, and
								// the next box starts below it after one share of the spare space.
								rectF.Height = cArrRgn[i].GetBounds(g_).Height + heightPx;
								g_.DrawString(arrStrVal[i].ToString(), Font, new SolidBrush(LaColor[(int)f_.ForeColor]), rectF, stringFormat);
								rectF.Y += cArrRgn[i].GetBounds(g_).Height + spaceHeight;
							}
						}
					}
				}

				// 斜線描画
                Pen pen = new Pen(Color.Black, 1f);
				// Draws an optional slash or rule over the cell rectangle; 真ん中 draws a horizontal
				// line through the vertical midpoint only when that midpoint is above zero.
				switch (f_.Slash)
				{
					case CrossBorderStyle.右上がり:
						g_.DrawLine( pen, new Point( rect.Left, rect.Bottom ), new Point( rect.Right, rect.Top ));
						break;
					case CrossBorderStyle.左上がり:
						g_.DrawLine( pen, new Point( rect.Left, rect.Top ), new Point( rect.Right, rect.Bottom ));
						break;
					case CrossBorderStyle.クロス:
						g_.DrawLine( pen, new Point( rect.Left, rect.Top ), new Point( rect.Right, rect.Bottom ));
						g_.DrawLine( pen, new Point( rect.Left, rect.Bottom ), new Point( rect.Right, rect.Top ));
						break;
					case CrossBorderStyle.真ん中:
						int fY = (rect.Bottom + rect.Top)/2;
						if(fY > 0) g_.DrawLine( pen, new Point( rect.Left, fY ), new Point( rect.Right, fY ));
						break;
					case CrossBorderStyle.上線:
						g_.DrawLine( pen, new Point( rect.Left, rect.Top ), new Point( rect.Right, rect.Top ));
						break;
					case CrossBorderStyle.下線:
						g_.DrawLine( pen, new Point( rect.Left, rect.Bottom ), new Point( rect.Right, rect.Bottom ));
						break;
				}
			}
			catch { throw; }
			f_.Text = backupText;	// [fix ○] 固定セルにヌル文字をコピーしていたための”＜”表示を改善

		}

		/// <summary>
		/// <p>DrawInputCell プロパティ。</p>
		/// </summary>
		/// <param name="c_">描画を行うセル</param>
		/// <param name="g_">セルを描画するグラフィック</param>
		/// <param name="rowNum_">明細レベルの行索引</param>
		/// <remarks>
		/// <para>入力セルを描画します。</para>
		/// </remarks>
		private void DrawInputCell(Cell c_, Graphics g_, int rowNum_)
		{
			// The cell passed in has already been moved to its record by OnPaint, so only the
			// scaling is applied here.
			try
			{
				// 罫線
				RectangleF rectF = new RectangleF(
					(float)c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth,
					(float)c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight,
					(float)c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
					(float)c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight);
				
				Rectangle rect = Rectangle.Round( rectF );

				if (!c_.BorderOff)
				{
					g_.DrawRectangle(Pens.Black, rect);
				}

				// 行ごとに色を変えるかのチェック
				bool edoFlg = false;
				SolidBrush editorBackColor = null;
				// Odd records (1, 3, 5 …) get the alternating color, and only when it is not
				// Color.White.
				if (_alternatingRowColor != Color.White)
				{
					if ((rowNum_ % 2) == 1)
					{
						edoFlg = true;
						editorBackColor = new SolidBrush(_alternatingRowColor);
					}
				}

				// 背景
				if (_dataRows != null && _dataRows.Length > 0)
				{
					// When a record has no override yet, the cell is shaded by its design-time
					// attribute and that attribute is written into the record's "A_" column. So
					// painting a record seeds the overrides that IsMoveCell, GetAttribute and
					// ChangeOverWrite read later.
					if ((FieldAttribute)0 == GetAttribute(c_.FieldName, rowNum_))
					{
						if( edoFlg && c_.Attribute == FieldAttribute.入力 )
							g_.FillRectangle(editorBackColor,
							rect.Location.X + 1, rect.Location.Y + 1, rect.Size.Width - 1, rect.Size.Height - 1);
						else
							SetAttr(g_, rect, c_.Attribute);

						// デフォルト情報を取得
						string colName = this.GetColumnName(c_.FieldName);
						// Fields with no mapped column are skipped, so no "A_" column is written
						// for them.
						if (colName != string.Empty)
						{
							_dataRows[rowNum_]["A_" + colName] = c_.Attribute;
						}
					}
					else
					{
						// When an override exists it decides the shading, and the alternating
						// color replaces the fill only for records whose override is 入力.
						if( edoFlg && this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.入力 )
							g_.FillRectangle(editorBackColor,
							rect.Location.X + 1, rect.Location.Y + 1, rect.Size.Width - 1, rect.Size.Height - 1);
						else
							SetAttr(g_, rect, GetAttribute(c_.FieldName, rowNum_));
					}
				}
				else
				{
					// With no data the design-time attribute decides the fill, and odd records
					// still take the alternating color.
					if( edoFlg )
						g_.FillRectangle(editorBackColor,
						rect.Location.X + 1, rect.Location.Y + 1, rect.Size.Width - 1, rect.Size.Height - 1);
					else
						SetAttr(g_, rect, c_.Attribute);
				}

				// テキスト描画
				StringFormat stringFormat = new StringFormat();

				switch (c_.Alignment)
				{
					case System.Drawing.ContentAlignment.BottomCenter:
						stringFormat.LineAlignment = StringAlignment.Far;
						stringFormat.Alignment = StringAlignment.Center;
						break;
					case System.Drawing.ContentAlignment.BottomLeft:
						stringFormat.LineAlignment = StringAlignment.Far;
						stringFormat.Alignment = StringAlignment.Near;
						break;
					case System.Drawing.ContentAlignment.BottomRight:
						stringFormat.LineAlignment = StringAlignment.Far;
						stringFormat.Alignment = StringAlignment.Far;
						break;
					case System.Drawing.ContentAlignment.MiddleCenter:
						stringFormat.LineAlignment = StringAlignment.Center;
						stringFormat.Alignment = StringAlignment.Center;
						break;
					case System.Drawing.ContentAlignment.MiddleLeft:
						stringFormat.LineAlignment = StringAlignment.Center;
						stringFormat.Alignment = StringAlignment.Near;
						break;
					case System.Drawing.ContentAlignment.MiddleRight:
						stringFormat.LineAlignment = StringAlignment.Center;
						stringFormat.Alignment = StringAlignment.Far;
						break;
					case System.Drawing.ContentAlignment.TopCenter:
						stringFormat.LineAlignment = StringAlignment.Near;
						stringFormat.Alignment = StringAlignment.Center;
						break;
					case System.Drawing.ContentAlignment.TopLeft:
						stringFormat.LineAlignment = StringAlignment.Near;
						stringFormat.Alignment = StringAlignment.Near;
						break;
					case System.Drawing.ContentAlignment.TopRight:
						stringFormat.LineAlignment = StringAlignment.Near;
						stringFormat.Alignment = StringAlignment.Far;
						break;
				}

				// Cell text is forced onto one line; the multi-line path below draws each line in
				// its own box.
				stringFormat.FormatFlags = StringFormatFlags.NoWrap;

				// フォントの色
				Brush fontBrush = new SolidBrush(Color.Black);
				// Text color follows the record override when data exists, otherwise the design
				// attribute. 淡色化 draws gray text, switching to LightGray when the control's
				// background index is GrayText. 非表示 draws the text in the background color, which
				// makes it invisible.
				if (_dataRows != null && _dataRows.Length > 0 && (FieldAttribute)0 != GetAttribute(c_.FieldName, rowNum_))
				{
					if (this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.淡色化)
					{
						if (CalcColor == LaColorIndex.GrayText)
						{
							fontBrush = new SolidBrush(LaColor[(int)LaColorIndex.LightGray]);
						}
						else
						{
							fontBrush = new SolidBrush(LaColor[(int)LaColorIndex.GrayText]);
						}
					}
					else if ( GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.非表示 )
					{
						fontBrush = new SolidBrush(LaColor[(int)CalcColor]);
					}
				}
				else
				{
					if (c_.Attribute == FieldAttribute.淡色化)
					{
						if (CalcColor == LaColorIndex.GrayText)
						{
							fontBrush = new SolidBrush(LaColor[(int)LaColorIndex.LightGray]);
						}
						else
						{
							fontBrush = new SolidBrush(LaColor[(int)LaColorIndex.GrayText]);
						}
					}
					else if (c_.Attribute == FieldAttribute.非表示 )
					{
						fontBrush = new SolidBrush(LaColor[(int)CalcColor]);
					}
				}

				// With no data the cell shows its field name as a design view. With data and
				// MDI.IsDebugFieldNo set, it shows the abbreviated field number from
				// GetAbbreviationFieldNo.
				if (_dataRows == null || _dataRows.Length <= 0 || MDI.IsDebugFieldNo)
				{
					if (_dataRows == null || _dataRows.Length <= 0)
					{
						#region フィールド番号表示
						g_.DrawString(c_.FieldName, Font, fontBrush, rectF, stringFormat);
						#endregion
					}
					else
					{
						#region フィールド番号表示（略称ｼﾌﾄなどの対応）
						g_.DrawString(GetAbbreviationFieldNo(c_.FieldName), Font, fontBrush, rectF, stringFormat);
						#endregion
					}
				}
				else if (c_.ControlType == CellControl.ComboBox)
				{
					// A combo box cell shows the display text that the field's LV table gives for
					// this DataRow, not the stored value.
					g_.DrawString(this.DataManager[ c_.FieldName ].LV[ this.DataRows[ rowNum_ ] ], Font, fontBrush, rectF, stringFormat);
				}
				else
				{
					// Text cells are drawn as several lines only when MultiLine is set, MaxLine is
					// positive and the value type is 文字列. Every other text cell is drawn on one
					// line with Environment.NewLine removed.
					if (c_.ControlType == CellControl.TextBox ||
						c_.ControlType == CellControl.MultilineTextBox)
					{
						#region 複数行文字列表示 W3C対応版
						// 複数表示可能文字列の場合
						if (c_.MultiLine && c_.MaxLine > 0 && c_.ValueType == ValueType.文字列)
						{
							// 複数行罫線（デザイン設定見栄え用　複数配置可能状態を視覚的に知らせる為）
							try
							{
								// Draws light-gray dotted guides, 1 pixel drawn every 5 pixels, at
								// each interior line boundary. For MaxLine 3 they sit at Y + 1 and
								// Y + 2 in design units. Drawing errors here are ignored so the
								// text below is still drawn.
								for (int i = 1; i < c_.MaxLine; i++)
								{
									float lineHeight = (float)(c_.Location.Y + i) * ControlsManager.GetInstance().AdjustmentHeight;
									for (int x = (int)rectF.Left; x < (int)rectF.Right; x += 5)
										g_.DrawLine(
												new Pen(Color.LightGray),
												new Point(x, (int)lineHeight),
												new Point((x + 1), (int)lineHeight));
								}
							}
							catch { }

							// 複数行文字列表示
							string editorValue = Row.GetDisplayValue(c_, this.GetData(c_.FieldName, rowNum_));
							string wkText = string.Empty;
							// A temporary TextBox is used only to split the value into its Lines.
							// Each line is drawn in a box one design unit tall, and lines past
							// MaxLine are not drawn.
							TextBox tempTextBox = new TextBox();
							tempTextBox.Text = editorValue;

							// 描画
							for (int i = 0; i < c_.MaxLine; i++)
							{
								if(string.IsNullOrEmpty(editorValue))
									break;

								// 1行高さの矩形処理設定
								rectF.Y = (c_.Location.Y + i) * ControlsManager.GetInstance().AdjustmentHeight;
								rectF.Height = ControlsManager.GetInstance().AdjustmentHeight;
								
								// テキストボックスの処理からコピー配列が１配列以上の場合に表示
								if (i < tempTextBox.Lines.Length)
								{
									wkText = tempTextBox.Lines[i];
									g_.DrawString(wkText, Font, fontBrush, rectF, stringFormat);
								}
							}
						}
						else
						{
					#endregion
							// 改行コードは表示しない
							g_.DrawString(Row.GetDisplayValue(c_, this.GetData(c_.FieldName, rowNum_)).Replace(Environment.NewLine, string.Empty), Font, fontBrush, rectF, stringFormat);
						}
					}
				}
			}
			catch { throw; }
		}

		/// <summary>
		/// <p>DrawCheckCell プロパティ。</p>
		/// </summary>
		/// <param name="c_">描画を行うセル</param>
		/// <param name="g_">セルを描画するグラフィック</param>
		/// <param name="rowNum_">明細セルでの行索引</param>
		/// <remarks>
		/// <para>チェックボックスセルを描画します。</para>
		/// </remarks>
		private void DrawCheckCell(Cell c_, Graphics g_, int rowNum_)
		{
			try
			{
				// 罫線
				Rectangle rect = Rectangle.Round( new RectangleF(
					(float)c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth,
					(float)c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight,
					(float)c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
					(float)c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight));

				// The registered laCheckBox supplies the label text. If none is registered, only
				// the border is drawn.
				laCheckBox cbox = (laCheckBox)this.GetInputControl(c_);

				if (cbox != null)
				{
					// チェックボタン描画
					Rectangle rect2 = new Rectangle((int)((float)c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth) + 4,
						(int)((float)c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + 2,
						(int)((float)c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth) - 4,
						(int)((float)c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) - 2);

					// Check マーク区
					int wCheckMarkArea = 16;
					int hCheckMarkArea = 14;
					int yCorrect = 1;	// GDI 関連のエラーの為の補正

					// Sizes of the check-mark area for 120, 144 and 192 DPI; other DPI values keep
					// the 16×14 default with a 1-pixel vertical correction.
					if (ControlsManager.GetInstance().DPI == 120F)
					{	
						// 96	100 dpi
						// 120	125 dpi
						// 144	150 dpi
						// 192	200 dpi

						wCheckMarkArea = 19;
						hCheckMarkArea = 16;
						yCorrect = 1;	// GDI 関連のエラーの為の補正
					}
					else if (ControlsManager.GetInstance().DPI == 144F)
					{
						wCheckMarkArea = 23;
						hCheckMarkArea = 22;
						yCorrect = 1;
					}
					else if (ControlsManager.GetInstance().DPI == 192F)
					{
						wCheckMarkArea = 23;
						hCheckMarkArea = 26;
						yCorrect = 3;
					}

					// マーク表示位置計算
					Point point = new Point(rect2.Location.X, rect2.Location.Y +
						((rect2.Height - hCheckMarkArea) / 2));

					// テキストの分だけ幅を持たせる
					Rectangle rectangle = new Rectangle(
						rect2.X + wCheckMarkArea,
						rect2.Y - yCorrect, rect2.Width - 17,
						rect2.Height);
					TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.PreserveGraphicsTranslateTransform;
					CheckBoxState state;
					
					bool enabled = true;
					bool @checked = false;

					if (_dataRows != null && _dataRows.Length > 0)
					{
						// As in DrawInputCell, a record with no override yet gets the design
						// attribute written to its "A_" column. The box is disabled for 計算 and
						// 淡色化.
						if ((FieldAttribute)0 == GetAttribute(c_.FieldName, rowNum_))
						{
							enabled = (c_.Attribute == FieldAttribute.計算
										|| c_.Attribute == FieldAttribute.淡色化) ? false : true;
							_dataRows[rowNum_]["A_" + this.GetColumnName(c_.FieldName)] = c_.Attribute;
						}
						else
						{
							enabled = (GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.計算
										|| GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.淡色化) ? false : true;
						}
					}
					else
					{
						enabled = (c_.Attribute == FieldAttribute.計算
										|| c_.Attribute == FieldAttribute.淡色化) ? false : true;
					}
					
					// The box is ticked only when the stored value is exactly "1"; empty or other
					// values show unticked.
					@checked = (this.GetData(c_.FieldName, rowNum_) == "1") ? true : false;

					if (enabled)
					{
						state = @checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
					}
					else
					{
						state = @checked ? CheckBoxState.CheckedDisabled : CheckBoxState.UncheckedDisabled;
					}

					SolidBrush brush2 = new SolidBrush(LaColor[(int)CalcColor]);
					// The cell is filled with the control's background color before the renderer
					// draws, so the mark and label sit on a plain fill.
					g_.FillRectangle(brush2, rect.Location.X + 1, rect.Location.Y + 1, rect.Size.Width - 1, rect.Size.Height - 1);

                    CheckBoxRenderer.DrawCheckBox(g_, point, rectangle, cbox.Text, Font, flags, false, state);
				}

				// The border is drawn last so the fill above does not cover it.
				if (!c_.BorderOff)
				{
					g_.DrawRectangle(Pens.Black, rect);
				}
			}
			catch { throw; }
		}

		/// <summary>
		/// <p>DrawRadioCell プロパティ。</p>
		/// </summary>
		/// <param name="c_">描画を行うセル</param>
		/// <param name="g_">セルを描画するグラフィック</param>
		/// <param name="rowNum_">明細レベルにおける行索引</param>
		/// <remarks>
		/// <para>ラジオボタンを描画します。</para>
		/// </remarks>
		private void DrawRadioCell(Cell c_, Graphics g_, int rowNum_)
		{
			try
			{
				// 罫線
				Rectangle rect = Rectangle.Round( new RectangleF(
					c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth,
					c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight,
					c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
					c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight));

				laRadioGroup rbox = (laRadioGroup)this.GetInputControl(c_);
				if (rbox != null)
				{
					bool enabled = true;
					int @checked = -1;

					// While the radio group is hidden, it is resized to fit the cell. On its first
					// data setting, it is also moved to the cell once and the flag is cleared.
					if (rbox.Visible == false)
					{
						rbox.Size = new Size((int)(c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth - 4), (int)(c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) - 1); //コントロールサイズを初期化

						// 初期値 反映 （特に高さ調整）
						if (rbox.IsDBFirstSetting)
						{
							try
							{
								rbox.Location = new Point((int)(c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth) + 4,
									(int)(c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + 1);
								rbox.IsDBFirstSetting = false;
							}
							catch { }
						}
					}

					// Unlike the check box, 非表示 also disables the radio buttons, and a missing
					// override is seeded into the record's "A_" column as before.
					if (_dataRows != null && _dataRows.Length > 0)
					{
						if ((FieldAttribute)0 == GetAttribute(c_.FieldName, rowNum_))
						{
							enabled = (c_.Attribute == FieldAttribute.計算
								|| c_.Attribute == FieldAttribute.淡色化
								|| c_.Attribute == FieldAttribute.非表示) ? false : true;
							_dataRows[rowNum_]["A_" + this.GetColumnName(c_.FieldName)] = c_.Attribute;
						}
						else
						{
							enabled = (GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.計算
								|| GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.淡色化
								|| GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.非表示) ? false : true;
						}
					}
					else
					{
						enabled = (c_.Attribute == FieldAttribute.計算
								|| c_.Attribute == FieldAttribute.淡色化
								|| c_.Attribute == FieldAttribute.非表示) ? false : true;
					}
					
					// The stored value is read as the index of the selected button; no data or a
					// non-numeric value leaves −1, so no button shows as selected.
					if (_dataRows != null && _dataRows.Length > 0)
					{
						if (!int.TryParse(this.GetData(c_.FieldName, rowNum_), out @checked))
							@checked = -1;
					}
					

					SolidBrush brown = new SolidBrush(LaColor[(int)CalcColor]);
					g_.FillRectangle(brown, rect.Location.X + 1, rect.Location.Y + 1, rect.Size.Width - 1, rect.Size.Height - 1);

					// チェック描画位置をずらす
					Rectangle rect2 = new Rectangle((int)(c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth) + 4,
						(int)(c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + 1,
						(int)(c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth) - 4,
						(int)(c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) - 1);

					TextFormatFlags flags = TextFormatFlags.VerticalCenter |
						TextFormatFlags.PreserveGraphicsTranslateTransform;


					// それぞれのチェック位置に印をつける
					for (int i = 0; i < rbox.RadioButton.Count; i++  )
					{
						laRadioButton btn = rbox.RadioButton[i];

						// Check マーク区
						int xCorrect = 1;
						int widthCheckMarkArea = 16;	// マーク表示区域
						int heightCheckMarkArea = 14;
						int yCorrect = 1;	// GDI 関連のエラーの為の補正
						int xCorrect2 = 1;

						if (ControlsManager.GetInstance().DPI == 120F)
						{
							xCorrect = 0;
							widthCheckMarkArea = 19;
							heightCheckMarkArea = 16;
							yCorrect = 1;	// GDI 関連のエラーの為の補正
							xCorrect2 = 1;
						}
						else if (ControlsManager.GetInstance().DPI == 144F)
						{
							xCorrect = 0;
							widthCheckMarkArea = 23;
							heightCheckMarkArea = 20;
							yCorrect = 1;	// GDI 関連のエラーの為の補正
							xCorrect2 = 0;
						}
						else if (ControlsManager.GetInstance().DPI == 192F)
						{
							xCorrect = 0;
							widthCheckMarkArea = 23;
							heightCheckMarkArea = 20;
							yCorrect = 1;	// GDI 関連のエラーの為の補正
							xCorrect2 = 0;
						}

						// マークおよび、文字描画範囲
                        Point cbr = new Point(((rect2.Location.X + btn.Location.X) - xCorrect),
                            rect2.Y + btn.Location.Y + ((btn.Height - heightCheckMarkArea) / 2));
						Rectangle crec = new Rectangle(
							(rect2.X + btn.Location.X) + xCorrect2 + widthCheckMarkArea,
							(rect2.Y + btn.Location.Y) - yCorrect,
							btn.Width - 16,
							btn.Height);

						// それぞれの場面でのチェックの状態が違う
						RadioButtonState state;

						if (i == @checked)
						{
							if (enabled)
							{
								if( btn.Enabled )
									state = RadioButtonState.CheckedNormal;
								else
									state = RadioButtonState.CheckedDisabled;
							}
							else
							{
								state = RadioButtonState.CheckedDisabled;
							}
						}
						else
						{
							if (enabled)
							{
								if (btn.Enabled)
									state = RadioButtonState.UncheckedNormal;
								else
									state = RadioButtonState.UncheckedDisabled;
							}
							else
							{
								state = RadioButtonState.UncheckedDisabled;
							}
						}
						RadioButtonRenderer.DrawRadioButton(g_, cbr, crec, btn.Text, Font, flags, false, state);
					}
				}
				if (!c_.BorderOff)
				{
					g_.DrawRectangle(Pens.Black, rect);
				}
			}
			catch { throw; }
		}

		/// <summary>
		/// <p>DrawButtonCell プロパティ。</p>
		/// </summary>
		/// <param name="c_">描画を行うセル</param>
		/// <param name="g_">セルを描画するグラフィック</param>
		/// <param name="rowNum_">明細レベルにおける行索引</param>
		/// <remarks>
		/// <para>ボタンを描画します。</para>
		/// </remarks>
		private void DrawButtonCell(Cell c_, Graphics g_, int rowNum_)
		{
			try
			{
				// ボタン
				laButton btn = (laButton)this.GetInputControl(c_);
				
				if (btn != null)
				{
					// Buttons one design unit tall use the full unit height plus 2 pixels,
					// starting at the cell top; taller ones are inset 2 pixels from the top. With
					// AdjustmentHeight 16, a height-1 cell at Y 3 gives y 48 and height 18, and a
					// height-2 cell gives y 50 and height 30.
					Rectangle btnRect = new Rectangle(
						(int)((float)c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth),
						(int)((float)c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight + 2) - ((c_.Size.Height == 1 ) ? 2 : 0),
						(int)((float)c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth),
						(int) ((float)c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight - 2) + ((c_.Size.Height == 1) ? 4 : 0));

					// ボタン影用背景色
					// 親コントロールの描画を背景に登録するが、laButtonの導出で親コントロールが動的に配置できるため、描画反映がされず、
					// 明細画面上ではLamdaのインスタンス画面が現れて円形の壁画を表示させてしまう為、thisに変更
					ButtonRenderer.DrawParentBackground(g_, btnRect, this);

					Bitmap bitMap = new Bitmap(btnRect.Width, btnRect.Height);
					Graphics g = Graphics.FromImage(bitMap);
					SolidBrush brush = new SolidBrush(btn.BackColor);
					g.FillRectangle(brush, 0, 0, btnRect.Width, btnRect.Height);

					brush.Color = Color.Black;
					g.FillRectangle(brush, 2, bitMap.Height - 2, bitMap.Width - 2, 1);
					g.FillRectangle(brush, 0, bitMap.Height - 1, bitMap.Width, 1);
					g.FillRectangle(brush, bitMap.Width - 2, 1, 1, bitMap.Height - 1);
					g.FillRectangle(brush, bitMap.Width - 1, 0, 1, bitMap.Height);

					// 描画
					PushButtonState state = PushButtonState.Default;
					// A button with no field name keeps the Default state; otherwise the record
					// override, or the design attribute when there is none or no data, disables it
					// for 計算 and 淡色化, seeding the "A_" column as the other draw methods do.
					if (c_.FieldName != null && c_.FieldName != string.Empty)
					{
						if (_dataRows != null && _dataRows.Length > 0)
						{
							if ((FieldAttribute)0 == GetAttribute(c_.FieldName, rowNum_))
							{
								state = (c_.Attribute == FieldAttribute.計算
											|| c_.Attribute == FieldAttribute.淡色化) ?
											PushButtonState.Disabled : PushButtonState.Default;

								if (this.GetColumnName(c_.FieldName) != string.Empty)
								{
									_dataRows[rowNum_]["A_" + this.GetColumnName(c_.FieldName)] = c_.Attribute;
								}
							}
							else
							{
								state = (this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.計算
											|| this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.淡色化) ?
											PushButtonState.Disabled : PushButtonState.Default;
							}
						}
						else
						{
							state = (c_.Attribute == FieldAttribute.計算
											|| c_.Attribute == FieldAttribute.淡色化) ?
											PushButtonState.Disabled : PushButtonState.Default;
						}
					}

					// Default is turned into Normal before drawing, so enabled buttons are
					// rendered as plain buttons.
					if (state == PushButtonState.Default)
						state = PushButtonState.Normal;

					ButtonRenderer.DrawButton(g_, btnRect, btn.Text, btn.Font, false, state);
				}

				// 描画(本体) 罫線
				Rectangle rect = Rectangle.Round( new RectangleF(
					(float)c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth,
					(float)c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight,
					(float)c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
					(float)c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight));

				if (!c_.BorderOff)
				{
					g_.DrawRectangle(Pens.Black, rect);
				}
			}
			catch { throw; }
		}

		/// <summary>
		/// <p>OnMouseDown メソッド</p>
		/// </summary>
		/// <param name="e">イベント引数</param>
		/// <remarks>
		/// <para>マウスを押すイベント</para>
		/// <para>実行のタイミングでコントロールが特定フィールドの座標に存在するかを判定します。</para>
		/// <para>具体的な手法としては、X,Y,Wide,Height の値から判断しています。</para>
		/// </remarks>
		protected override void OnMouseDown(MouseEventArgs e)
		{
            FormMDIBase childForm = null;
			
			try
			{
                // For the ptGenka product, flags in DataManager mark that a mouse press is in
                // progress; Modified is saved and restored so setting these flags does not count
                // as an edit. Any failure in this step is ignored.
                if ( this.DataManager.Product == JalvaTia.VelsaLia.ProductType.ptGenka && this.MDI.MdiParent.ActiveMdiChild is FormMDIBase)
                {
                    childForm = (FormMDIBase)this.MDI.MdiParent.ActiveMdiChild;
                    bool modified = this.DataManager.Modified;

					this.DataManager[ "GenkaDataCheck_OnMouseDownFlg" ].B = true;
					this.DataManager[ "GenkaDataCheck_NonMessageFlg" ].B = false;

                    this.DataManager.Modified = modified;
                }
            }
            catch {}

			try
			{
				// 座標指定でコントロールを移動させる。
				float setAbsolutePosX = e.X % (_unitWidth * ControlsManager.GetInstance().AdjustmentWidth);
				// The remainder of the pointer position within one record. With 32 pixels per
				// record and e.Y 75, the record is 2 and the offset inside it is 11, which is then
				// tested against each cell's design rectangle.
				float setAbsolutePosY = e.Y % (_unitHeight * ControlsManager.GetInstance().AdjustmentHeight);


				foreach (Cell cell in Cells)
				{
					// 行数にあわせて座標位置の取得
					bool check = false; // position check flag
					// 縦明細のときY座標、横明細のときはX座標の計算をやめる
					float posRow = 0.0f;
					float posColumn = 0.0f;
					int selectRow = 0;
					// A cell is hit when the pointer lies inside its scaled rectangle within the
					// record and the record exists in _dataRows. If _dataRows is null, the access
					// throws and the outer catch ends the click without calling base.OnMouseDown.
					if ( _gridType == MeisaiType.縦明細 )
					{
						posRow = setAbsolutePosY;
						selectRow = (int)(e.Y / ((_unitHeight * ControlsManager.GetInstance().AdjustmentHeight)));

						// 見る状態　（マウスされたところ配置されている見るコントロールに変更する）
						if (cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth <= e.X &&
							e.X <= (cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth + cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth) &&
							cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight <= posRow &&
							posRow <= (cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight + cell.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) &&
							selectRow < _dataRows.Length)
						{
							check = true;
						}
					}
					else if ( _gridType == MeisaiType.横明細 )
					{
						posColumn = setAbsolutePosX;
						selectRow = (int)(e.X / ((_unitWidth * ControlsManager.GetInstance().AdjustmentWidth)));

						if (cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight <= e.Y &&
							e.Y <= (cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight + cell.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) &&
							cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth <= posColumn &&
							posColumn <= (cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth + cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth) &&
							selectRow < _dataRows.Length)
						{
							check = true;
						}
					}
					
					if( check )
					{
                        Row.DebugFieldNoMemory(cell.FieldName, e);


						// If the first cell hit is not enterable in that record, the loop stops
						// and the editor stays where it was.
						if( !IsMoveCell(cell.FieldName, selectRow) )
							break;

						Cell tmpCell = cell.CloneCopy();
						if ( _gridType == MeisaiType.縦明細 )
						{	// 縦明細の座標計算は、単純な横座標の場所と、明細選択行番号と高さを元に計算
							tmpCell.Location = new System.Drawing.Point( cell.Location.X, (selectRow * _unitHeight) + cell.Location.Y );
						}
						else if ( _gridType == MeisaiType.横明細 )
						{	// 横明細は、単純な縦座標の場所と、明細選択行番号と幅を元に計算
							tmpCell.Location = new System.Drawing.Point( (int)(selectRow * _unitWidth) + cell.Location.X, cell.Location.Y );
						}
						
						// A radio group editor is hidden while it moves and shown again after the
						// move, so it does not paint at its old place.
						if (Editor is laRadioGroup)
						{
							((laRadioGroup)Editor).Visible = false;
							((laRadioGroup)Editor).Invalidate(true);
						}

						// For ptSozok, focus is first returned to the MDI form with a flag set; if
						// other code sets the end flag during that focus change, the click stops
						// there. The finally block deletes both flags and restores Modified
						// whether or not the move goes ahead.
						if (this.DataManager.Product == JalvaTia.VelsaLia.ProductType.ptSozok)
						{
							bool enableFlg = this.DataManager.Modified;
							try
							{
								this.DataManager[ "SOZOKDataCheck_OnMouseDownFlag" ].B = true;

								// フォーカスをラムダコントロールに戻し、フォーカスの戻しで当該処理まで行かせない
								if (!this.MDI.Focused)
									this.MDI.Focus();
								this.DataManager[ "SOZOKDataCheck_OnMouseDownFlag" ].B = false;

								if ( this.DataManager[ "SOZOKDataCheck_EndFlag" ].B )
								{
									this.DataManager[ "SOZOKDataCheck_EndFlag" ].B = false;
									return;
								}
							}
							finally
							{
								this.DataManager.DeleteField("SOZOKDataCheck_OnMouseDownFlag");
								this.DataManager.DeleteField("SOZOKDataCheck_EndFlag");
								this.DataManager.Modified = enableFlg;
							}

							MoveControl(tmpCell);
						}
						else
						{
							// Mainが区別なく前面に来るようになった為、Activeフォームの返し方を工夫し、
							// 父を返させ、切り替え不要な場面はスルーさせるように変更
							Control setOwner = GetFormMainBase(this.Parent);
							// When another MDI child is active and its FormValidating fails, the
							// click stops there and the editor is not moved.
							if(setOwner is FormMainBase)
							{
								FormMainBase owner = ((FormMainBase)setOwner);
								if (owner.ActiveMdiChild is FormMDIBase)
								{
									FormMDIBase childForm2 = ((FormMDIBase)owner.ActiveMdiChild);
									if (this.MDI != childForm2)	// 同一フォームでない場合の特殊処理：かつ有効処理判断成り立たず
										if(!childForm2.FormValidating() )
										return;
								}
							}

							if (!this.MDI.Focused)
							{
								this.MDI.Focus();
							}


							MoveControl(tmpCell);
						}

						// The mouse press is passed on to the editor that was just placed, at
						// point (1,1), so a click toggles a check box or presses a button without
						// a second click.
						if (Editor is laCheckBox)
						{
							((laCheckBox)Editor).Focus();
							((laCheckBox)Editor).Capture = true;
							((laCheckBox)Editor).PerformMouseDown(new MouseEventArgs(e.Button, e.Clicks, 1, 1, e.Delta));
						}
						else if(Editor is laRadioGroup)
						{
							laRadioGroup rbox = (laRadioGroup)Editor;
							// For a radio group, the button under the pointer is found using the
							// group location plus the button's own location, and only that button
							// receives focus and the forwarded press.
							foreach(laRadioButton rBtn in ((laRadioGroup)Editor).RadioButton)
							{
								if(e.X >= (rbox.Location.X + rBtn.Location.X) &&
									e.X < (rbox.Location.X + rBtn.Location.X + rBtn.Size.Width) &&
									e.Y >= (rbox.Location.Y + rBtn.Location.Y) && 
									e.Y < (rbox.Location.Y + rBtn.Location.Y + rBtn.Size.Height))
								{
									rBtn.Focus();
									rBtn.Capture = true;
									rBtn.PerformMouseDown(new MouseEventArgs(e.Button, e.Clicks, 1, 1, e.Delta));
									break;
								}
							}
						}
						else if (Editor is laButton )
						{
							((laButton)Editor).Focus();
							((laButton)Editor).Capture = true;
							((laButton)Editor).PerformMouseDown(new MouseEventArgs(e.Button, e.Clicks, 1, 1, e.Delta));
						}
						else
						{
							((Control)Editor).Focus();
						}
						if (Editor is laRadioGroup)
						{
							((laRadioGroup)Editor).Visible = true;
							((laRadioGroup)Editor).Update();
						}
						// Only the first cell hit handles the click.
						break;
					}
				}
				base.OnMouseDown(e);
			}
			catch { }
			try
			{
				// The ptGenka flags are checked after the click. If the message-suppression flag
				// was set meanwhile, the saved child form is focused and activated again. Both
				// flags are then deleted, and any failure here is ignored.
				if ( this.DataManager.Product == JalvaTia.VelsaLia.ProductType.ptGenka)
				{
					if (this.DataManager[ "GenkaDataCheck_NonMessageFlg" ].B)
					{
						childForm.Focus();
						childForm.Activate();
					}

					this.DataManager.DeleteField("GenkaDataCheck_OnMouseDownFlg");
					this.DataManager.DeleteField("GenkaDataCheck_NonMessageFlg");
				}
			}
			catch { }
		}

		/// <summary>
		/// <p>GetFormMainBase 関数</p>
		/// </summary>
		/// <param name="control">コントロール</param>
		/// <returns>Control型の値、現在のコントロールの在る行</returns>
		/// <remarks>
		/// <para>引数で指定した再下層の親を現在の行とみなして返します</para>
		/// </remarks>
		private Control GetFormMainBase(Control control)
		{
			// Walks up the parent chain recursively and returns the first ancestor that is a
			// FormMainBase; the control itself is not tested, and null is returned at the top of
			// the chain.
			if (control != null)
			{
				if (control.Parent is FormMainBase)
				{
					return control.Parent;
				}
				else
				{
					return GetFormMainBase(control.Parent);
				}
			}
			return null;
		}

		/// <summary>
		/// <p>MoveControl メソッド</p>
		/// </summary>
		/// <param name="cell_">入力コントロール</param>
		/// <remarks>
		/// <para>現在、アクティブになっているコントロールのフォーカスを外し、引数に指定したコントロールのフォーカスを合わせます。</para>
		/// </remarks>
		protected void MoveControl( Cell cell_ )
		{
			// Set when the button/check box branch has already suspended the scrollable parents,
			// so the common step below does not suspend them a second time.
			bool berbCtrl = false;
			ArrayList arrParent = null;

			try
			{
				// The move needs an input control registered for the cell and IsMoveControl to be
				// true; otherwise nothing changes.
				if( GetInputControl( cell_ ) != null && IsMoveControl )
				{
					Object setCtrl = GetInputControl( cell_ );
					// Caret position to restore when the editor re-enters the same cell: a string
					// laTextBox or any laMultilineTextBox keeps its SelectionStart. −1 means there
					// is nothing to restore.
					int corPos = -1;

					// 入力コントロールを外す
					if( Editor != null )
					{
						// 特殊処理
						if( Editor is laTextBox )
						{
							if( cell_.ValueType == ValueType.文字列 &&
									EqualsCell(cell_, ((laTextBox)Editor).Cell) )
								corPos = ((laTextBox)Editor).SelectionStart;
						}
						else if( Editor is laMultilineTextBox )
						{
							if( EqualsCell(cell_, ((laMultilineTextBox)Editor).Cell) )
								corPos = ((laMultilineTextBox)Editor).SelectionStart;
						}

						((IInputCompo)Editor).LeaveCell();


						if( Editor != setCtrl )
						{
							// When _isScrollEx is set and the old editor is text-like, a text-like
							// target first takes the old editor's size, location and a white-index
							// back color, and is then shown and focused. Errors here are ignored.
							if( _isScrollEx && !(Editor is laCheckBox) && !(Editor is laRadioGroup) && !(Editor is laButton) )
							{
								// 左でエラー発生した時に右上を半分黒くする（飛ばし表示）の対処
								try
								{
									// ラムダにてテキスト項目（空欄）でエラーが発生した場合に右上の白いところが真黒になることへの対処
									if (setCtrl is laTextBox || setCtrl is laComboBox || setCtrl is laMultilineTextBox)
									{
										((Control) setCtrl).BackColor = LaColor[1];
										((Control)setCtrl).Size = ((Control)Editor).Size;
										((Control)setCtrl).Location = ((Control)Editor).Location;
									}
									((Control)setCtrl).Visible = true;
									((Control)setCtrl).Focus();
								}
								catch { }
							}
							else
							{
								// Row移動の関係でチェックボックスやラジオグループの差異なくセットされていなかった為、正規化。(対象控)
								try
								{
									if (setCtrl is laCheckBox || setCtrl is laRadioGroup)
									{
										((Control)setCtrl).Visible = true;
										((Control)setCtrl).Focus();
									}
								}
								catch {}
								// Row移動の関係でチェックボックスやラジオグループの差異なくセットされていなかった為、正規化。(対象控)ここまで
							}

							// When leaving a button or check box, the scrollable parents are
							// suspended with AutoScroll off before focus moves, so the focus
							// change does not scroll them; berbCtrl records this for the common
							// step below.
							if( Editor is laButton || Editor is laCheckBox )
							{
								berbCtrl = true;
								arrParent = this.GetParentList();
								for(int i = arrParent.Count - 1; i >= 0; i--) 
								{
									if( arrParent[i]  is ScrollableControl ) 
									{
										((ScrollableControl)arrParent[i]  ).SuspendLayout();
										((ScrollableControl)arrParent[i]  ).AutoScroll = false;
									}
								}
								((Control)setCtrl).Focus(); // フォーカスを渡して　
								((Control)Editor).Visible = false;
							}
							else
							{
								// enterCell処理に入る前にバトンタッチを行い、リフレッシュ時に怪しい挙動を防ぐ
								((Control)setCtrl).Focus();
								((Control)Editor).Visible = false;
							}
						}
					}

					// 文字列の場合、Textプロパティが挿入/上書きモードで控えられ
					// 再挿入時にこのモードだけが残っているので暫定対処
					if( Editor is laTextBox || Editor is laComboBox || Editor is laMultilineTextBox )
					{
						// The old text editor is cleared through a single space and then an empty
						// string before it is reused, as the comment above describes.
						if( Editor is laTextBox )
						{
							((laTextBox)Editor).Text = " ";
						}
						else if( Editor is laMultilineTextBox )
						{
							((laMultilineTextBox)Editor).Text = " ";
						}
						((Control)Editor).Text = string.Empty;
					}

					// From here on Editor is the new control, and the old one has already left its
					// cell.
					Editor = setCtrl;
					if(!berbCtrl)
						arrParent = this.GetParentList();
                    try
                    {
                        if (!berbCtrl)
                        {
                            for (int i = arrParent.Count - 1; i >= 0; i--)
                            {
                                if (arrParent[i] is ScrollableControl)
                                {
                                    ((ScrollableControl)arrParent[i]).SuspendLayout();
                                    ((ScrollableControl)arrParent[i]).AutoScroll = false;
                                }
                            }
                        }

						// The record index comes from the cell location divided by the unit; the
						// adjustment factor cancels out. A vertical cell at Y 7 with unit height 2
						// gives record 3. With no unit size the editor enters without a record
						// number.
						if (_unitHeight != 0 && _unitWidth != 0)
						{
							// 各モードのポイント取得先情報移動

							if (this._gridType == MeisaiType.縦明細)
							{
								_currentRowNum = (int)(cell_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight / (_unitHeight * ControlsManager.GetInstance().AdjustmentHeight));
							}
							else
							{
								_currentRowNum = (int)(cell_.Location.X * ControlsManager.GetInstance().AdjustmentWidth / (_unitWidth * ControlsManager.GetInstance().AdjustmentWidth));
							}
							((IInputCompo)Editor).EnterCell(cell_, this.DataManager[ cell_.FieldName ], _currentRowNum);
						}
						else
						{
							((IInputCompo)Editor).EnterCell(cell_, this.DataManager[ cell_.FieldName ]);
						}

						// Puts the caret back where it was when the same text cell was re-entered.
						if( 0 <= corPos )
						{
							if( Editor is laTextBox )
							{
								((laTextBox)Editor).SelectionStart = corPos;
							}
							else if( Editor is laMultilineTextBox )
							{
								((laMultilineTextBox)Editor).SelectionStart = corPos;
							}
						}
                    }
                    finally
                    {
						// Row.Enterの後処理へ移動（原因非特定…なので暫定処理）
						for(int i = 0; i < arrParent.Count; i++) 
						{
							// AutoScroll is turned back on and layout resumed in list order, even
							// if EnterCell throws.
							if( arrParent[i]  is ScrollableControl ) 
							{
								((ScrollableControl)arrParent[i]  ).AutoScroll = true;
								((ScrollableControl)arrParent[i]  ).ResumeLayout();
							}
						}
                    }
					// スクロールバー制御デザイン 表示ずれ対処
					for(int i = 0; i < arrParent.Count; i++) 
					{
						// ScrollableControlEx parents are switched to AutoScrollMode.Both only for
						// the ScrollControlIntoView call and set back to None afterwards; plain
						// ScrollableControl parents scroll directly.
						if( arrParent[i] is ScrollableControlEx ) 
						{
							((ScrollableControlEx)arrParent[i]).AutoScrollMode = AutoScrollMode.Both;
							try
							{
								((ScrollableControlEx)arrParent[i]).ScrollControlIntoView((Control)Editor);
							}
							finally
							{
								((ScrollableControlEx)arrParent[i]).AutoScrollMode = AutoScrollMode.None;
							}
							continue;
						}
						else if( arrParent[i] is ScrollableControl ) 
						{
							((ScrollableControl)arrParent[i]).ScrollControlIntoView((Control)Editor);
						}
					}

					// Raised last, after the editor is placed and scrolled into view, so listeners
					// see the final position.
					this.OnEnterCell( this );
				}
			}
			catch { throw; }
		}

		/// <summary>
		/// <p>MoveControl メソッド</p>
		/// </summary>
		/// <param name="fieldName_">入力コントロールのフィールド番号</param>
		/// <param name="rowNum_">入力コントロールの行</param>
		/// <remarks>
		/// <para>現在、アクティブになっているコントロールのフォーカスを外し、指定行の引数に指定したコントロールのフォーカスを合わせます。</para>
		/// </remarks>
		protected void MoveControl(string fieldName_, int rowNum_)
		{
			try
			{
				// Unlike the Cell overload, the target record is given directly, so _currentRowNum
				// is assigned as is instead of being derived from a location.
				Cell tCell = GetCell(fieldName_);
				
				if(GetInputControl(tCell) != null && IsMoveControl)
				{
					Object currentControl = GetInputControl(tCell);

					if(Editor != null)
					{
						((IInputCompo)Editor).LeaveCell();
						if(Editor != currentControl)
						{
							((Control)Editor).Visible = false;
						}
					}

					// 文字列の場合、Textプロパティが挿入/上書きモードで控えられ
					// 再挿入時にこのモードだけが残っているので暫定対処
					if(Editor is laTextBox || Editor is laComboBox || Editor is laMultilineTextBox)
					{
						if(Editor is laTextBox)
						{
							((laTextBox)Editor).Text = " ";
						}
						else if( Editor is laMultilineTextBox )
						{
							((laMultilineTextBox)Editor).Text = " ";
						}
						((Control)Editor).Text = string.Empty;
					}

					// The copy comes from Clone rather than CloneCopy and is moved to the given
					// record before EnterCell receives it.
					Cell movCell = (Cell)tCell.Clone();
					if( _gridType == MeisaiType.縦明細 )
					{	// 縦明細の座標計算は、単純な横座標の場所と、明細選択行番号と高さを元に計算
						movCell.Location = new System.Drawing.Point( tCell.Location.X, tCell.Location.Y + (rowNum_ * _unitHeight) );
					}
					else
					{	// 横明細は、単純な縦座標の場所と、明細選択行番号と幅を元に計算
						movCell.Location = new System.Drawing.Point( tCell.Location.X + (int)(rowNum_ * _unitWidth), tCell.Location.Y  );
					}


					Editor = currentControl;
					_currentRowNum = rowNum_;

					ArrayList arrParent = this.GetParentList();

                    try
                    {
                        // The scrollable parents are suspended in reverse list order around
                        // EnterCell and restored in the finally block, as in the Cell overload.
                        for (int i = arrParent.Count - 1; i >= 0; i--)    // 親を降りる際フリーズ事象対応
                        {
                            if (arrParent[i] is ScrollableControl)
                            {
                                ((ScrollableControl)arrParent[i]).SuspendLayout();
                                ((ScrollableControl)arrParent[i]).AutoScroll = false;
                            }
                        }
						((IInputCompo)Editor).EnterCell(movCell, this.DataManager[ tCell.FieldName ], rowNum_);
                    }
                    finally
                    {
						// Row.Enterの後処理へ移動（原因非特定…なので暫定処理）
                        for (int i = 0; i < arrParent.Count; i++)   // AutoScroll対応（スクロール不具合対応）
                        {
                            if (arrParent[i] is ScrollableControl)
                            {
                                ((ScrollableControl)arrParent[i]).AutoScroll = true;
                                ((ScrollableControl)arrParent[i]).ResumeLayout();
                            }
                        }
                    }

					// スクロールバー制御デザイン 表示ずれ対処
					for(int i = 0; i < arrParent.Count; i++) 
					{
						if( arrParent[i] is ScrollableControlEx ) 
						{
							((ScrollableControlEx)arrParent[i]).AutoScrollMode = AutoScrollMode.Both;
							try
							{
								((ScrollableControlEx)arrParent[i]).ScrollControlIntoView((Control)Editor);
							}
							finally
							{
								((ScrollableControlEx)arrParent[i]).AutoScrollMode = AutoScrollMode.None;
							}
							continue;
						}
						else if( arrParent[i] is ScrollableControl ) 
						{
							((ScrollableControl)arrParent[i]).ScrollControlIntoView((Control)Editor);
						}
					}

					this.OnEnterCell(this);
				}
			}
			catch{ throw; }
		}

		/// <summary>
		/// <p>MoveFieldNo メソッド</p>
		/// </summary>
		/// <param name="fno_">移動を行う FieldNo 属性値</param>
		/// <remarks>
		/// <para>入力コントロールの移動を行います。</para>
		/// </remarks>
		public override void MoveFieldNo(string fno_)
		{
			try
			{
				// The template cell is passed without a record offset. MoveControl divides its Y
				// by the unit height, and the unit is at least every cell's bottom edge, so the
				// editor lands on record 0. A field that cannot be entered hands over to MoveCell
				// with cmNext and no key data.
				if( IsMoveCell( fno_ ) )
				{
					MoveControl( GetCell( fno_ ) );
				}
				else
				{
					MoveCell( fno_, CellMove.cmNext, null );
				}
			}
			catch { throw; }
		}

		/// <summary>
		/// <p>MoveFieldNo メソッド</p>
		/// </summary>
		/// <param name="fno_">移動を行う属性値</param>
		/// <param name="rowNum_">移動を行うデータの行数</param>
		/// <remarks>
		/// <para>入力コントロールの移動を行います。</para>
		/// </remarks>
		public void MoveFieldNo(string fno_, int rowNum_)
		{
			try
			{
				// The guard admits row numbers up to and including RowsCount; larger values do
				// nothing.
				if(RowsCount >= rowNum_ )
				{
					// Set before IsMoveCell below, because that overload reads _currentRowNum to
					// find the record's override.
					_currentRowNum = rowNum_;
					
					// 行座標から位置を推定
					if( IsMoveCell( fno_ ) )
					{
						// 現在表示しているFieldNoにコントロール移動
						Cell cell = this.GetCell( fno_ ).CloneCopy();

						if ( _gridType == MeisaiType.縦明細 )
						{	// 縦明細の座標計算は、単純な横座標の場所と、明細選択行番号と高さを元に計算
							// The template is shifted by whole units, e.g. record 4 with unit
							// height 2 moves Y from 1 to 9.
							cell.Location = new System.Drawing.Point( cell.Location.X, (rowNum_ * _unitHeight) + cell.Location.Y );
						}
						else if ( _gridType == MeisaiType.横明細 )
						{	// 横明細は、単純な縦座標の場所と、明細選択行番号と幅を元に計算
							cell.Location = new System.Drawing.Point( (int)(rowNum_ * _unitWidth) + cell.Location.X, cell.Location.Y );
						}
						
						MoveControl(cell);
					}
					else
					{
						// 使用しない可能性あるが利用されている方が不自然に見える
						MoveCell( fno_, CellMove.cmNext, null );
					}
				}
			}
			catch { throw; }
		}

		/// <summary>
		/// <p>MoveHome プロパティ。</p>
		/// </summary>
		/// <param name="moveto_">移動先の行数</param>
		/// <param name="key_">情報</param>
		/// <param name="fNo_">FieldNo属性値</param>
		/// <remarks>
		/// <para>Homeキー(上)の移動</para>
		/// </remarks>
		public void MoveHome(int moveto_, KeyEventArgs key_, string fNo_)
		{
			try
			{
				if( _dataRows == null )
					return;
				
				// Targets outside the current page slice are ignored, as is a call with no data.
				if(moveto_ < 0 || moveto_ > _dataRows.Length - 1)
				{
					return;
				}
				
				MoveEventArgs moveEventArgs = new MoveEventArgs(fNo_, key_, false);
                // Listeners can cancel the move by setting Handled.
                OnMovingCell(moveEventArgs);

				if( moveEventArgs.Handled )
					return;
				
				Cell cell = null;
				try
				{
					// Prefers the first cell with no MovePrev link that is enterable in the target
					// record. If none exists, the top-most enterable cell wins, with ties broken
					// by the left-most. An exception during the search ends the call quietly.
					foreach( Cell setCell in Cells )
					{
						if( string.IsNullOrEmpty(setCell.MovePrev)
							&& IsMoveCell(setCell.FieldName, moveto_) )
						{
							cell = setCell;
							break;
						}
					}
				
					if( cell == null)
					{
						foreach( Cell setCell in Cells )
						{
							if( cell == null && IsMoveCell(setCell.FieldName, moveto_))
							{
								cell = setCell;
							}
							else if( cell != null)
							{
								if( cell.Location.Y > setCell.Location.Y
									&& IsMoveCell(setCell.FieldName, moveto_))
								{
									cell = setCell;
								}
								else if(cell.Location.Y == setCell.Location.Y 
									&& IsMoveCell(setCell.FieldName, moveto_))
								{
									if( cell.Location.X > setCell.Location.X)
									{
										cell = setCell;
									}
								}
							}
						}
					}
				}
				catch { return; }
				if(cell != null)
				{
					MoveControl(cell.FieldName, moveto_ );
				}
			}
			catch{ throw; }
		}

		/// <summary>
		/// <p>MoveEnd プロパティ。</p>
		/// </summary>
		/// <param name="moveto_">移動先の行数</param>
		/// <param name="key_">情報</param>
		/// <param name="fNo_">FieldNo属性値</param>
		/// <remarks>
		/// <para>Endキー(下)の移動</para>
		/// </remarks>
		public void MoveEnd(int moveto_, KeyEventArgs key_, string fNo_)
		{
			try
			{
				if( _dataRows == null )
					return;

				if(moveto_ < 0 || moveto_ > _dataRows.Length - 1)
				{
					return;
				}
				
				MoveEventArgs moveEventArgs = new MoveEventArgs(fNo_, key_, false);
                OnMovingCell(moveEventArgs);

				if( moveEventArgs.Handled )
					return;
				
				Cell cell = null;
				try
				{
					// Prefers the first cell with no MoveNext link that is enterable in the target
					// record. Otherwise a vertical grid takes the right-most, then bottom-most,
					// enterable cell, and a horizontal grid takes the bottom-most, then
					// right-most. Search errors are ignored and whatever was found is used.
					foreach( Cell setCell in Cells )
					{
						if( string.IsNullOrEmpty(setCell.MoveNext)
							&& IsMoveCell(setCell.FieldName, moveto_) )
						{
							cell = setCell;
							break;
						}
					}
				
					if( cell == null)
					{
						if(_gridType == MeisaiType.縦明細)
						{
							foreach( Cell setCell in Cells )
							{
								if( cell == null && IsMoveCell(setCell.FieldName, moveto_))
								{
									cell = setCell;
								}
								else if( cell != null)
								{
									if( cell.Location.X < setCell.Location.X
										&& IsMoveCell(setCell.FieldName, moveto_))
									{
										cell = setCell;
									}
									else if(cell.Location.X == setCell.Location.X 
										&& IsMoveCell(setCell.FieldName, moveto_))
									{
										if( cell.Location.Y < setCell.Location.Y)
										{
											cell = setCell;
										}
									}
								}
							}
						}
						else
						{	// 固定している為、縦がＸ横がＹである等と確信を持っていいつもり
							foreach( Cell setCell in Cells )
							{
								if( cell == null && IsMoveCell(setCell.FieldName, moveto_))
								{
									cell = setCell;
								}
								else if( cell != null)
								{
									if( cell.Location.Y < setCell.Location.Y
										&& IsMoveCell(setCell.FieldName, moveto_))
									{
										cell = setCell;
									}
									else if(cell.Location.Y == setCell.Location.Y 
										&& IsMoveCell(setCell.FieldName, moveto_))
									{
										if( cell.Location.X < setCell.Location.X)
										{
											cell = setCell;
										}
									}
								}
							}
						}
					}
				}
				catch
				{
				}
				if(cell != null)
				{
					MoveControl(cell.FieldName, moveto_ );
				}
			}
			catch{ throw; }
		}

		/// <summary>
		/// <p>MoveCell プロパティ。</p>
		/// </summary>
		/// <param name="fNo_">移動を行う属性値</param>
		/// <param name="cellMove_">移動させる位置</param>
		/// <param name="e_">キー情報</param>
		/// <remarks>
		/// <para>入力コントロールを移動させます。</para>
		/// </remarks>
		public override void MoveCell( string fNo_, CellMove cellMove_, System.Windows.Forms.KeyEventArgs e_)
		{
			try
			{
				MoveEventArgs moveEventArgs = new MoveEventArgs( fNo_, e_, false );
                // Without key data the MovingCell listeners are not consulted, so calls from code
                // cannot be cancelled.
                if (e_ != null)
                {
                    OnMovingCell(moveEventArgs);
                }
                else
                {
                    moveEventArgs.Handled = false;
                }
				
				Cell cell = null;
				if(!moveEventArgs.Handled)
				{
					// GetMoveFNo gives an explicit link target. An empty result means the next
					// cell is found by layout through GetNextCell, which also returns the record
					// it belongs to.
					string moveFieldNo = GetMoveFNo( fNo_, cellMove_); 
					
					if(moveFieldNo == string.Empty)
					{
						int selRo = _currentRowNum;
						cell = GetNextCell( fNo_, cellMove_, out selRo );
						if( cell != null)
						{
							// A found cell is entered only if enterable in its own record;
							// otherwise the search continues from that cell.
							if( IsMoveCell( cell.FieldName, selRo ) ) // 次の候補が使用可能化？ 
							{
								MoveControl( cell );
							}
							else
							{
							    // 見つけたけれど無理で違うところにまわされる
                                foreach (string chkFno in failureFNoList)
                                {
                                    // failureFNoList holds the field numbers already tried in this
                                    // chain of calls. Reaching one again means the search has
                                    // looped, so the editor goes to the first field tried instead
                                    // of recursing further.
                                    if(fNo_ == chkFno)
                                    {
                                        MoveControlEx(failureFNoList[0].ToString());
                                        return;
                                    }
                                }
                                failureFNoList.Add(fNo_);

								MoveCell( cell.FieldName, cellMove_, e_ );
							}
						}
						else
						{
							// 移動先が見つからなかったケース
							MoveControlEx(((IInputCompo)Editor).GetFldNo());
						}
					}
					else if( fNo_ != moveFieldNo )
					{
						// An explicit link to another field is followed when that field can be
						// entered in the current record. Otherwise the search continues from it
						// with the same loop guard.
						if( IsMoveCell( moveFieldNo ) ) // moveFldNoの候補が使用可能化？
						{
							MoveControlEx(moveFieldNo ); // moveFldNoにセル移動
						}
						else
						{
							// 見つけたけれど無理で違うところにまわされる
                            foreach(string chkFno in failureFNoList)
                            {
                                if(fNo_ == chkFno)
                                {
                                    MoveControlEx(failureFNoList[0].ToString());
                                    return;
                                }
                            }
                            failureFNoList.Add(fNo_);

							MoveCell( moveFieldNo, cellMove_, e_ );
						}
					}
					else  // それでも見つけられない場合　現在のセル
					{
						// A link that points back to the same field keeps the editor on its
						// current field.
						MoveControlEx(((IInputCompo)Editor).GetFldNo());
					}
				}
			}
			catch { throw; }
			finally
			{
                // The list is cleared when each call returns. Nested calls add their field before
                // recursing, so during the recursion the list holds the whole path.
                failureFNoList.Clear();
			}
		}

		/// <summary>
		/// <p>MoveCellEx メソッド</p>
		/// </summary>
		/// <param name="fNo_">移動を行う FieldNo 属性値</param>
		/// <param name="cellMove_">移動させる位置</param>
		/// <remarks>
		/// <para>入力コントロールを移動させます。"何かしらの理由で違うところにまわされたとき用に、ここにループチェックを移動."</para>
		/// </remarks>
		public void MoveCellEx(string fNo_, CellMove cellMove_)
		{
			// Follows GetMoveFNo links only, without the layout search, until it reaches an
			// enterable field. It uses the same loop guard, which sends the editor to the first
			// field tried.
			try
			{
				// 移動先が移動可能かチェック
				if(IsMoveCell( fNo_ )) 
				{
					MoveControlEx( fNo_ );
				}
				else
				{
                    foreach(string chkFno in failureFNoList)
                    {
                        if(fNo_ == chkFno)
                        {
                            MoveControlEx(this.failureFNoList[0].ToString());
                            return;
                        }
                    }
                    failureFNoList.Add(fNo_);

					string nextEvalFNo = GetMoveFNo(fNo_, cellMove_);
					MoveCellEx(nextEvalFNo, cellMove_);
				}
			}
			catch { throw; }
			finally
			{
                failureFNoList.Clear();
			}
		}

		/// <summary>
		/// <p>MoveControlEx メソッド</p>
		/// </summary>
		/// <param name="fNo_">FieldNo 属性値</param>
		/// <remarks>
		/// <para>入力コントロールのフォーカスを引数に指定したコントロールに移動させます。</para>
		/// </remarks>
		private void MoveControlEx(string fNo_)
		{
			// The target keeps the record the editor is on. That record is the editor's pixel
			// position divided by the pixels per record, e.g. an editor at Y 100 with 32 pixels
			// per record stays on record 3. If Editor is not an IInputCompo, the template cell is
			// used unshifted.
			if(this.IsMoveCell(fNo_))
			{
				Cell tmpCell = this.GetCell(fNo_);
				Cell tmpCell2 = tmpCell.CloneCopy();

				if ( Editor is IInputCompo )
				{
					// 現在表示しているFieldNoにコントロール移動
					int selectRow = 0;
					if ( _gridType == MeisaiType.縦明細 )
					{
						selectRow  = (int)(((Control)Editor).Location.Y / (_unitHeight * ControlsManager.GetInstance().AdjustmentHeight));
						tmpCell2.Location = new System.Drawing.Point( tmpCell.Location.X, tmpCell.Location.Y + selectRow * UnitHeight );
					}
					else
					{
						selectRow  = (int)(((Control)Editor).Location.X / (_unitWidth * ControlsManager.GetInstance().AdjustmentWidth));
						tmpCell2.Location = new System.Drawing.Point( tmpCell.Location.X + (int)(selectRow * _unitWidth), tmpCell.Location.Y );
					}
				}
				
				this.MoveControl(tmpCell2);
			}
		}

		/// <summary>
		/// <p>GetNextCell プロパティ。</p>
		/// </summary>
		/// <param name="fNo_">移動を行う属性値</param>
		/// <param name="cellMove_">移動させる位置</param>
		/// <param name="moveRowIndex_">出力ケース行数</param>
		/// <returns>Cell型、移動先セル</returns>
		/// <remarks>
		/// <para>入力コントロールを移動させます。</para>
		/// </remarks>
		Cell GetNextCell( string fNo_, CellMove cellMove_, out int moveRowIndex_ )
		{
			Cell retCell = null;
			// If no candidate is found, the caller gets null and the current record back.
			moveRowIndex_ = _currentRowNum;

			try
			{
				Cell nextCell = null;
				Cell cell = GetCell( fNo_ );
				int tmpRow = 0;

				tmpRow = _currentRowNum;
				
				switch( cellMove_ )
				{
					// Looks for the nearest cell above in the same column of the current record.
					// Failing that, a vertical grid looks in the record above for an enterable
					// cell starting within this cell's width and takes the lowest one. On record
					// 0, the previous page is opened at its last row and null is returned.
					case CellMove.cmUp:
						foreach( Cell c in this.Cells )
						{
							if( cell.Location.X == c.Location.X )
							{
								if( cell.Location.Y > c.Location.Y )
								{
									nextCell = (nextCell == null ? c : nextCell.Location.Y > c.Location.Y ? nextCell : c);
								}
							}
						}
						if(nextCell == null)
						{
							// 上方向へは同じ明細で新しい行位置から可能性があると判断し、条件絞りこみ方法の変更
							if(_gridType == MeisaiType.縦明細 && tmpRow > 0)
							{
								foreach(Cell c2 in this.Cells)
								{
									if( cell.Location.X <= c2.Location.X )
									{
										if( c2.Location.X < cell.Location.X + cell.Size.Width )
										{
											if( IsMoveCell(c2.FieldName, tmpRow - 1) )
											{
												nextCell = (nextCell == null ? c2 : nextCell.Location.Y > c2.Location.Y ? nextCell : c2);
											}
										}
									}
								}
								
								// 候補何かしら行位置検索
								if( nextCell != null)
								{
									tmpRow--;
								}
							}
							else if( _gridType == MeisaiType.縦明細 && tmpRow == 0 )
							{
								// 前ページに存在する場合はそのページへ
								// 明細飛ばし、横明細の表示領域飛ばしはこれが必須
								PrevPageChange(this.MaxMeisaiCount - 1);
							}
						}

						break;
					// Mirror of cmUp: nearest cell below in the same column, then the top-most
					// matching cell of the next record. On the last record, the next page is
					// opened.
					case CellMove.cmDown:
						foreach( Cell c in this.Cells )
						{
							if( cell.Location.X == c.Location.X )
							{
								if( cell.Location.Y < c.Location.Y )
								{
									nextCell = (nextCell == null ? c : nextCell.Location.Y < c.Location.Y ? nextCell : c);
								}
							}
						}
						if(nextCell == null)
						{
							// 下方向へは同じ明細で新しい行位置から可能性があると判断し、条件絞りこみ方法の変更
							if(_gridType == MeisaiType.縦明細 && tmpRow + 1 < RowsCount)
							{
								foreach(Cell c2 in this.Cells)
								{
									if( cell.Location.X <= c2.Location.X )
									{
										if( c2.Location.X < cell.Location.X + cell.Size.Width )
										{
											if( IsMoveCell(c2.FieldName, tmpRow + 1) )
											{
												nextCell = (nextCell == null ? c2 : nextCell.Location.Y < c2.Location.Y ? nextCell : c2);
											}
										}
									}
								}
								
								// 候補何かしら行位置検索
								if( nextCell != null)
								{
									tmpRow++;
								}
							}
							else if( _gridType == MeisaiType.縦明細 && tmpRow + 1 == RowsCount )
							{
								NextPageChange();
							}
						}
						break;
					// Nearest cell to the left in the same row of the current record. A horizontal
					// grid then tries the right-most matching cell of the previous record, and
					// failing that the same field in any earlier record. On record 0 it goes to
					// the previous page.
					case CellMove.cmLeft:
						foreach( Cell c in this.Cells )
						{
							if( cell.Location.Y == c.Location.Y )
							{
								if( cell.Location.X > c.Location.X )
								{
									nextCell = (nextCell == null ? c : nextCell.Location.X > c.Location.X ? nextCell : c);
								}
							}
						}
						
						if(nextCell == null)
						{
							// 横モードでは同じ行がならぶので　コントロール移動させる
							if(_gridType == MeisaiType.横明細 && tmpRow > 0)
							{
								foreach(Cell c2 in this.Cells)
								{
									if( cell.Location.Y <= c2.Location.Y )
									{
										if( c2.Location.Y < cell.Location.Y + cell.Size.Height )
										{
											if( IsMoveCell(c2.FieldName, tmpRow - 1) )
											{
												nextCell = (nextCell == null ? c2 : nextCell.Location.X > c2.Location.X ? nextCell : c2);
											}
										}
									}
								}
								
								if( nextCell != null)
								{
									tmpRow--;
								}
								else
								{
									// 同じ行で再度移動できないか調べる
									try
									{
										for(int i = (tmpRow - 1); i >= 0; i--)
										{
											if(this.IsMoveCell(cell.FieldName, i))
											{
												nextCell = cell;
												tmpRow = i;
												break;
											}
										}
									}
									catch{ }
								}
							}
							else if( _gridType == MeisaiType.横明細 && tmpRow == 0 )
							{
								// 前ページに存在する場合はそのページへ
								// 明細飛ばし、横明細の表示領域飛ばしはこれが必須
								PrevPageChange(this.MaxMeisaiCount - 1);
							}
						}
						
						break;

					// Mirror of cmLeft: nearest cell to the right, then the left-most matching
					// cell of the next record or the same field in a later record. The last record
					// goes to the next page.
					case CellMove.cmRight:
						foreach( Cell c in this.Cells )
						{
							if( cell.Location.Y == c.Location.Y )
							{
								if( cell.Location.X < c.Location.X )
								{
									nextCell = (nextCell == null ? c : nextCell.Location.X < c.Location.X ? nextCell : c);
								}
							}
						}

						if(nextCell == null)
						{
							// 横モードでは同じ行がならぶので　コントロール移動させる
							if(_gridType == MeisaiType.横明細 && tmpRow + 1 < RowsCount)
							{
								foreach(Cell c2 in this.Cells)
								{
									if( cell.Location.Y <= c2.Location.Y )
									{
										if( c2.Location.Y < cell.Location.Y + cell.Size.Height )
										{
											if( IsMoveCell(c2.FieldName, tmpRow + 1))
											{
												nextCell = (nextCell == null ? c2 : nextCell.Location.X < c2.Location.X ? nextCell : c2);
											}
										}
									}
								}
								
								
								if( nextCell != null)
								{
									tmpRow++;
								}
								else
								{
									// 同じ行で再度移動できないか調べる
									try
									{
										for(int i = (tmpRow + 1); i < this.RowsCount; i++)
										{
											if(this.IsMoveCell(cell.FieldName, i))
											{
												nextCell = cell;
												tmpRow = i;
												break;
											}
										}
									}
									catch{ }
								}
							}
							else if( _gridType == MeisaiType.横明細 && tmpRow + 1 == RowsCount )
							{
								NextPageChange();
							}
						}
						break;
					// Moves to the top-most, then left-most, enterable cell of the next record, or
					// to the next page from the last record.
					case CellMove.cmNext:
						if( nextCell == null && tmpRow + 1 < this.RowsCount)
						{
							foreach( Cell c in this.Cells )
							{	// 項目内での使用可能フィールドを目指すようにした
								if( nextCell == null && IsMoveCell(c.FieldName, tmpRow + 1) )
								{
									nextCell = c;
								}

								if( nextCell != null )
								{
									if( c.Location.Y < nextCell.Location.Y && IsMoveCell(c.FieldName, tmpRow + 1) )
									{
										nextCell = c;
									}
									else if( c.Location.Y == nextCell.Location.Y
										&& c.Location.X < nextCell.Location.X && IsMoveCell(c.FieldName, tmpRow + 1) )
									{
										nextCell = c;
									}
								}
							}
							if( nextCell != null )
							{
								tmpRow++;
							}
						}
						else if( tmpRow + 1 == RowsCount)
						{
							NextPageChange();
						}
						break;

					// Moves to the previous record: first a cell with no MoveNext link, otherwise
					// the last cell in layout order. That is right-most then bottom-most for
					// vertical grids, and bottom-most then right-most for horizontal ones. From
					// record 0 it goes to the last row of the previous page.
					case CellMove.cmPrev:
						if( nextCell == null && tmpRow > 0 )
						{
							foreach( Cell c in this.Cells )
							{	// 項目内での使用可能フィールドを目指すようにした
								if( string.IsNullOrEmpty(c.MoveNext)
									&& IsMoveCell(c.FieldName, tmpRow - 1) )
								{
									nextCell = c;
									break;
								}
							}
							if( nextCell == null)
							{
								foreach( Cell c in this.Cells )
								{
									if( nextCell == null  && IsMoveCell(c.FieldName, tmpRow - 1))
									{
										nextCell = c;
									}
									if( nextCell != null )
									{
										if(_gridType == MeisaiType.縦明細)
										{
											if( c.Location.X > nextCell.Location.X && IsMoveCell(c.FieldName, tmpRow - 1) )
											{
												nextCell = c;
											}
											else if( c.Location.X == nextCell.Location.X
												&& c.Location.Y > nextCell.Location.Y && IsMoveCell(c.FieldName, tmpRow - 1) )
											{
												nextCell = c;
											}
										}
										else
										{	// 横の場合は X Y が反転
											if(  c.Location.Y > nextCell.Location.Y && IsMoveCell(c.FieldName, tmpRow - 1) )
											{
												nextCell = c;
											}
											else if( c.Location.Y == nextCell.Location.Y
												&& c.Location.X > nextCell.Location.X && IsMoveCell(c.FieldName, tmpRow - 1) )
											{
												nextCell = c;
											}
										}
									}
								}
							}
							if( nextCell != null )
							{
								tmpRow--;
							}
						}
						else if( tmpRow == 0)
						{
							PrevPageChange(this.MaxMeisaiCount - 1);
						}
						break;
				}

				// The chosen template is shifted to its record; e.g. a cell at Y 1 in record 4
				// with unit height 2 ends up at Y 9. Any exception in the search returns null with
				// the original record.
				if( nextCell != null )
				{
					retCell = nextCell.CloneCopy();

					if ( _gridType == MeisaiType.縦明細 )
					{	// 縦明細の座標計算は、単純な横座標の場所と、明細選択行番号と高さを元に計算
						retCell.Location = new System.Drawing.Point( nextCell.Location.X, nextCell.Location.Y + (tmpRow * _unitHeight) );
					}
					else
					{	// 横明細は、単純な縦座標の場所と、明細選択行番号と幅を元に計算
						retCell.Location = new System.Drawing.Point( (int)(nextCell.Location.X + (tmpRow * _unitWidth)), nextCell.Location.Y );
					}
					moveRowIndex_ = tmpRow;
				}
			}
			catch { }

			return retCell;
		}
		#endregion

		#region public 明細独自メソッド和訳
		/// <summary>
		/// <p>GetColumnName メソッド</p>
		/// </summary>
		/// <param name="fieldname_">フィールド名</param>
		/// <returns>string型、フィールドを表現するデータベース要素名</returns>
		/// <remarks>
		/// <para>フィールド番号（例：2_D_R1_C030）を引数に受け、テーブル命名(5から始まるXXX_YYY_Zのこと）を得ます。</para>
		/// </remarks>
		public string GetColumnName(string fieldname_)
		{
			return Utility.GetColumnName(fieldname_);
		}

		/// <summary>
		/// <p>GetData メソッド</p>
		/// </summary>
		/// <param name="fieldname_">フィールド名</param>
		/// <param name="recordNum_">データベースにおける行対応情報</param>
		/// <returns>string型、FieldNo(フィールド名)が保持するデータベースから取得した値</returns>
		/// <remarks>
		/// <para>フィールド番号（例：2_D_R1_C030）を引数に受け、現在のデータベース参照行に関連付けられたデータ値を得ます。</para>
		/// </remarks>
		public string GetData(string fieldname_, int recordNum_)
		{
			try
			{
				// Only names split by '_' into four parts with "D" second, such as 2_D_R1_C030,
				// are mapped through GetColumnName. Any other name is used directly as the column
				// name. A missing row or column returns an empty string instead of throwing.
				string[] fieldall = fieldname_.Split('_');
				bool ismeisai = false;
				if( fieldall.Length == 4 && fieldall[1] == "D")
				{
					ismeisai = true;
				}
				
				string column = string.Empty;
				string returnVal = string.Empty;
				if(ismeisai)
				{
					column = this.GetColumnName(fieldname_); // データベースから属性値を取得
				}
				else
				{
					column = fieldname_;
				}

				if(column != string.Empty)
				{
				    try
				    {
				        returnVal = _dataRows[recordNum_][column].ToString();
				    }
				    catch
				    {
				        return string.Empty;
				    }
				    if(returnVal == null) returnVal = string.Empty;
				    return returnVal;
				}
				return string.Empty;
			}
			catch { throw; }
		}

		/// <summary>
		/// <p>GetAttribute メソッド</p>
		/// </summary>
		/// <param name="fieldname_">フィールド名</param>
		/// <param name="recordNum_">データベースにおける行対応情報</param>
		/// <returns>FieldAttribute型、当該項目の属性</returns>
		/// <remarks>
		/// <para>フィールド番号（例：2_D_R1_C030）を引数に受け、現在のデータベース参照行に関連付けられた属性値を得ます。</para>
		/// </remarks>
		public FieldAttribute GetAttribute(string fieldname_,int recordNum_)
		{
			// Only four-part "D" field names have per-record overrides. A missing row or column, a
			// DBNull value that cannot be cast, or any other error leaves the result at 未指定.
			FieldAttribute retVal = FieldAttribute.未指定;
			try
			{
				string[] fieldall = fieldname_.Split('_');
				// 「2_（D）_R1_C160」のパターンのみ対象
				if(fieldall.Length == 4)
				{
					if(fieldall[1] == "D")
					{
						// 上書き属性があるか確認
						string tmpcol = this.GetColumnName(fieldname_);
						if(tmpcol != string.Empty)
						{
							// 行が存在するなら上書き属性を返す
							if(_dataRows[recordNum_]["A_" + tmpcol] != null)
							{
								retVal = (FieldAttribute)_dataRows[recordNum_]["A_" + tmpcol];
							}
						}
					}
				}
			}
			catch(System.Exception ) {}
			return retVal;
		}

		/// <summary>
		/// <p>ChangeOverWrite メソッド</p>
		/// </summary>
		/// <remarks>
		/// <para>上書き属性の切替（上書き計算⇔上書き入力を切り替えるだけ）を行います</para>
		/// </remarks>
		public override void ChangeOverWrite()
		{
			try
			{
				// For a text, combo or multi-line editor, BeforeCalc must agree first. Then the
				// editor's record switches between 上書計算 and 上書入力 in its "A_" column, the editor
				// reloads, and Calculated runs. Other modes are left as they are.
				if( this.Editor is laTextBox )
				{
					laTextBox lt = (laTextBox)Editor;
					if(!BeforeCalc(lt.Cell.FieldName,""))
						return;
					FieldAttribute mode = this.GetAttribute( lt.Cell.FieldName, lt.CurrentRecordNum );
					
					if( mode == FieldAttribute.上書計算 )
					{
						DataRows[lt.CurrentRecordNum]["A_" + this.GetColumnName(lt.Cell.FieldName)] = FieldAttribute.上書入力;
						((IInputCompo)lt).RefreshCell();
						Calculated(lt.GetFldNo());
					}
					else if( mode == FieldAttribute.上書入力  )
					{
						DataRows[lt.CurrentRecordNum]["A_" + this.GetColumnName(lt.Cell.FieldName)] = FieldAttribute.上書計算;
						((IInputCompo)lt).RefreshCell();
						Calculated(lt.GetFldNo());
					}
				}
				else if( this.Editor is laComboBox )
				{
					laComboBox lc = (laComboBox)Editor;
					if(!BeforeCalc(lc.Cell.FieldName,""))
						return;

					FieldAttribute mode = this.GetAttribute( lc.Cell.FieldName, lc.CurrentRecordNum );
					
					if( mode == FieldAttribute.上書計算  )
					{
						DataRows[lc.CurrentRecordNum]["A_" + this.GetColumnName(lc.Cell.FieldName)] = FieldAttribute.上書入力;
						((IInputCompo)lc).RefreshCell();
						Calculated(lc.GetFldNo());
					}
					else if( mode == FieldAttribute.上書入力  )
					{
						DataRows[lc.CurrentRecordNum]["A_" + this.GetColumnName(lc.Cell.FieldName)] = FieldAttribute.上書計算;
						((IInputCompo)lc).RefreshCell();
						Calculated(lc.GetFldNo());
					}
				}
				else if( Editor is laMultilineTextBox )
				{
					laMultilineTextBox la = (laMultilineTextBox)Editor;
					if(!BeforeCalc(la.Cell.FieldName,""))
						return;

					FieldAttribute mode = this.GetAttribute( la.Cell.FieldName, la.CurrentRecordNum );
					
					if( mode == FieldAttribute.上書計算  )
					{
						DataRows[la.CurrentRecordNum]["A_" + this.GetColumnName(la.Cell.FieldName)] = FieldAttribute.上書入力 ;
						((IInputCompo)la).RefreshCell();
						Calculated(la.GetFldNo());
					}
					else if( mode == FieldAttribute.上書入力  )
					{
						DataRows[la.CurrentRecordNum]["A_" + this.GetColumnName(la.Cell.FieldName)] = FieldAttribute.上書計算 ;
						((IInputCompo)la).RefreshCell();
						Calculated(la.GetFldNo());
					}
				}


			}
			catch { throw; }
		}

		/// <summary>
		/// <p>GetFirstFieldNo 関数</p>
		/// </summary>
		/// <param name="rowIndex_">入力コントロールの行番号</param>
		/// <returns>string 型、当該コントロールのフィールド名</returns>
		/// <remarks>
		/// <para>引数で受け取った情報から当行における当該オブジェクトのフィールド名を得ます</para>
		/// </remarks>
		private string GetFirstFieldNo(int rowIndex_)
		{
			// Returns the top-most, then left-most, field that can be entered in the given record,
			// or an empty string when none can.
			string retStr = string.Empty;
			Cell neCell = null;
			foreach( Cell c in this.Cells )
			{	// 使用可能なフィールドのうち最も左上のものを目指す
				if( neCell == null && IsMoveCell(c.FieldName, rowIndex_) )
				{
					neCell = c;
					retStr = neCell.FieldName;
				}

				if( neCell != null )
				{
					if( c.Location.Y < neCell.Location.Y && IsMoveCell(c.FieldName, rowIndex_) )
					{
						neCell = c;
						retStr = neCell.FieldName;
					}
					else if( c.Location.Y == neCell.Location.Y
						&& c.Location.X < neCell.Location.X && IsMoveCell(c.FieldName, rowIndex_) )
					{
						neCell = c;
						retStr = neCell.FieldName;
					}
				}
			}
			return retStr;
		}
		#endregion

		#region インナーメソッド 頁移動系
		/// <summary>
		/// <p> NextPageChange メソッド </p>
		/// </summary>
		/// <remarks>
		/// <para>表示可能行数を超えている場合、次ページを表示します。</para>
		/// </remarks>
		public void NextPageChange()
		{
			NextPageChange(0);
		}

		/// <summary>
		/// <p> NextPageChange メソッド </p>
		/// </summary>
		/// <param name="rowIndex_">入力コントロールの行番号</param>
		/// <remarks>
		/// <para>表示可能行数を超えている場合、次ページを表示します。</para>
		/// </remarks>
		public void NextPageChange(int rowIndex_)
		{
			// 明細列が1画面表示可能数を超えているのか
			if (_isPageChange && _currentPage + 1 < _maxPage)
			{
				// Runs only when paging is active and a later page exists. The editor leaves its
				// cell, the page index is incremented, and DataRows is reassigned from _allRows.
				// The setter reads CurrentPage, so it cuts the new slice and resizes the control.
				SuspendLayout();
				try
				{
					// 入力コントロールのフォーカスを外す
					if (Editor != null)
						((IInputCompo)Editor).LeaveCell();

					_currentPage++;
					DataRows = _allRows;

					// After the page change the editor's record number is synced to the target
					// row, and it is moved to the first enterable field of that row, if any,
					// before the grid repaints.
					_currentRowNum = rowIndex_;

					// 入力コントロールを最新化（選択コントロール入力座標とRecordNumを同期）
					if (Editor != null)
					{
						((IInputCompo)Editor).CurrentRecordNum = rowIndex_;
						if (Editor != null)
							((IInputCompo)Editor).RefreshCell();
					}


					// 表示ページ切り替わってデータ表示されるも、フィールドが移動しない問題
					if (!string.IsNullOrEmpty(this.GetFirstFieldNo(rowIndex_)))
					{
						// 描画と同時にフィールドを移動（再起はしない）させる
						MoveFieldNo(this.GetFirstFieldNo(rowIndex_), rowIndex_);
					}

					// ポップアップするスクロールコントロールとの位置関係を補完
					Refresh();
				}
				finally
				{
					ResumeLayout();
				}
			}
		}
		
		/// <summary>
		/// <p> PrevPageChange メソッド </p>
		/// </summary>
		/// <remarks>
		/// <para>現在表示しているページが先頭ページ以外の場合、前ページを表示します。</para>
		/// </remarks>
		public void PrevPageChange()
		{
			PrevPageChange(0);
		}

		/// <summary>
		/// <p> PrevPageChange メソッド </p>
		/// </summary>
		/// <param name="rowIndex_">移動先の行</param>
		/// <remarks>
		/// <para>現在表示しているページが先頭ページ以外の場合、前ページを表示します。</para>
		/// </remarks>
		public void PrevPageChange( int rowIndex_ )
		{
			// 明細列が1画面表示可能数を超えているのか
			if (_isPageChange && _currentPage > 0)
			{
				// Mirror of NextPageChange for the previous page. GetNextCell passes
				// MaxMeisaiCount − 1 so the editor lands on the last row of the earlier page.
				SuspendLayout();
				try
				{
					// 入力コントロールのフォーカスを外す
					if (Editor != null)
						((IInputCompo)Editor).LeaveCell();

					_currentPage--;
					DataRows = _allRows;

					_currentRowNum = rowIndex_;

					// 入力コントロールを最新化（選択コントロール入力座標とRecordNumを同期）
					if (Editor != null)
					{
						((IInputCompo)Editor).CurrentRecordNum = rowIndex_;
						if (Editor != null)
							((IInputCompo)Editor).RefreshCell();
					}

					// 表示ページ切り替わってデータ表示されるも、フィールドが移動しない問題
					if (!string.IsNullOrEmpty(this.GetFirstFieldNo(rowIndex_)))
					{
						// 描画と同時にフィールドを移動（再起はしない）させる
						MoveFieldNo(this.GetFirstFieldNo(rowIndex_), rowIndex_);
					}

					// ポップアップするスクロールコントロールとの位置関係を補完
					Refresh();
				}
				finally
				{
					ResumeLayout();
				}
			}
		}
		#endregion

		#region 明細コントロール和訳
		/// <summary>
		/// <p>Dispose メソッド。</p>
		/// </summary>
		/// <param name="disposing">マネージリソースを解放するか否か</param>
		/// <remarks>
		/// <para>使用中のコンポーネントを解放します。</para>
		/// </remarks>
		protected override void Dispose( bool disposing )
		{
			// Only the designer component container is disposed here; the base class handles the
			// rest.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// <p>InitializeComponent メソッド</p>
		/// </summary>
		/// <remarks>
		/// <para>画面デザイン初期化およびイベント初期化</para>
		/// </remarks>
		private void InitializeComponent()
		{
			this.SuspendLayout();

			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.ResumeLayout(false);
		}
		#endregion
	}
	#endregion
}
