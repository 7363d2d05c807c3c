/*
 * Base window for a declaration form page: it gathers the Com.Row controls on the form, wires
 * their cell, calculation and drawing events to overridable handlers, and tracks the selected row
 * in Row. RowSetting must fill RowList before OnLoad, because the control reparenting and the
 * DataManager binding done during load only walk that list. Entering a cell, activation, paging
 * and keys update Row and then raise the page, row edit, cell edit, overwrite, combo box and save
 * state events that the hosting main form handles. Around each cell calculation it raises
 * BeforeCalcurate and AfterCalcurate, checks linked fields for changes that need confirmation,
 * adds table rows when the last detail row is edited and redraws the main form's children.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Com = JalvaTia.Lambda.Controls;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;
using Infragistics.Shared;

namespace JalvaTia.Lambda
{
	/// <summary> 申告書部分フォーム
	/// 全ての申告書部分フォームの基本となる
	/// </summary>
	public class FormMDIBase : Form
	{
		// デフォルト表示フィールドNo
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		private string _defaultFieldNo = string.Empty;

		// フォーム上に表示されている行のリスト
		private ArrayList rowList = new ArrayList();

		// 現在選択されている行
		private Com.Row _row = new Com.Row();

		// スクロール方法
		protected bool _isScrollEx = true;

		// マイナスキー入力を無効にするフィールドNo
		private ArrayList _MinusCancelFNoList = new ArrayList();

		//XPスクロールバー対策用
		public Label DummyScrollControl;

		//Window OSバージョン
		private OSVersion OS = OSVersion.Etc;

		//入力時舵取り後情報
		private bool _isAdjustMoveCell = false;

		// DataManager
		private DataManager _D;

		// フィールドNo：デバッグ用に表示する
		private bool _isDebugFieldNo;

		// メッセージマネージャー
		[Browsable(false)]
		private JalvaTia.VelsaLia.MessageManager _messageMan = new JalvaTia.VelsaLia.MessageManager();

		// 計算数値色
		private LaColorIndex _calcColor = LaColorIndex.LightGray;

		/// <summary>
		/// Designer container released in Dispose; InitializeComponent adds nothing to it, so it
		/// stays null unless a subclass fills it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// デフォルト表示フィールドNo
		/// </summary>
		public string DefaultFieldNo
		{
			// Read by the Load handler: when non-empty the form starts on this field instead of
			// scanning rows for the first cell with an editor.
			get { return this._defaultFieldNo; }
			set { this._defaultFieldNo = value; }
		}

		/// <summary>
		/// データマネージャーを取得
		/// このデータマネージャーで控除内容などの情報を全て取得できる
		/// </summary>
		public DataManager D
		{
			// Setting D here does not subscribe to DataChange; only the DataManager constructor
			// does that, and OnClosing unsubscribes whatever D holds at that time.
			get { return this._D; }
			set { this._D = value; }
		}

		/// <summary>
		/// フォーム上に表示されている行のリストを取得、設定
		/// </summary>
		[Browsable(false)]
		public ArrayList RowList
		{
			// Filled by RowSetting in visit order; MoveFieldNo and GetCell take the first matching
			// row, so this order decides which row wins when a field appears twice.
			get { return this.rowList; }
			set { this.rowList = value; }
		}

		/// <summary>
		/// 現在選択されている行を取得、設定
		/// </summary>
		[Browsable(false)]
		public Com.Row Row
		{
			// Set by the EnterCell handler to the row that raised it, and by ChangePageStateEx
			// when it falls back to the first grid; the index helpers and state builders read it.
			get { return this._row; }
			set { this._row = value; }
		}

		/// <summary>
		/// スクロール方法
		/// </summary>
		public bool IsScrollEx
		{
			// RowSetting copies this value onto each row it registers.
			get { return true; }
			set { this._isScrollEx = true; }
		}

		/// <summary>
		/// フィールドNo：デバッグ用に表示する
		/// </summary>
		public bool IsDebugFieldNo
		{
			// The setter keeps the value only in debug mode per ConfigManager and stores false
			// otherwise, so callers can pass the toolbar button state unconditionally.
			get { return this._isDebugFieldNo; }
			set { this._isDebugFieldNo = ConfigManager.GetInstance().Setting.IsDebugMode ? value : false; }
		}

		/// <summary>
		/// Shared MessageManager that BeforeCalculate uses for confirmation prompts; its
		/// IsDetailMessageDisp flag is switched on around each prompt.
		/// </summary>
		[Browsable(false)]
		public JalvaTia.VelsaLia.MessageManager MessageMan
		{
			get { return this._messageMan; }
			set { this._messageMan = value; }
		}

		/// <summary>
		/// 計算数値色
		/// </summary>
		public Com.LaColorIndex CalcColor
		{
			// Write-only; nothing happens when the value equals the current one. Otherwise each
			// row gets the new color, the form background takes the Com.Row.LaColor entry indexed
			// by the enum value, and the ColorChange hook runs once at the end, with layout
			// suspended throughout and resumed in finally.
			set
			{
				this.SuspendLayout();
				try
				{
					if (this._calcColor != value)
					{
						this._calcColor = value;

						foreach (Com.Row row in this.rowList)
						{
							row.CalcColor = value;
							this.BackColor = Com.Row.LaColor[(int)this._calcColor];
							this.Refresh();

							// Detail grids nested two levels inside a RowList also recolor their
							// container and the RowList; a failure while reaching those parents is
							// ignored for that row only.
							if (row is Rows)
							{
								try
								{
									// 明細のみの申告書のみ以下の2行を入れないと背景色が変わらないのかも。
									if (row.Parent.Parent is RowList)
									{
										row.Parent.BackColor = Com.Row.LaColor[(int)this._calcColor];
										row.Parent.Parent.BackColor = Com.Row.LaColor[(int)this._calcColor];
									}
								}
								catch { }
							}
						}

						this.ColorChange(Com.Row.LaColor[(int)this._calcColor]);
					}
				}
				finally
				{
					this.ResumeLayout();
				}
			}
		}

		/// <summary>
		/// ダイアログで申告書が呼ばれているときのメインフォーム
		/// </summary>
		[Browsable(false)]
		public FormMainBase DialogFormMainBase { get; set; }

		/// <summary>
		/// ダイアログで申告書が呼ばれているかどうか
		/// </summary>
		public bool IsDialog
		{
			// True only when opened as a dialog: a dialog main form is set and there is no MDI
			// parent. OnLoad, OnKeyDown and CalculatedCell choose the toolbar host, key handling
			// and redraw path by this.
			get { return this.DialogFormMainBase != null && this.MdiParent == null; }
		}

		/// <summary>
		/// 取得した上書き設定状態を自身の持つボタンに再設定する
		/// （実装:メインフォーム）
		/// </summary>
		/// <param name="overWrite_">取得した上書き設定状態</param>
		public delegate void InvokeChangeState(bool overWrite_);
		/// <summary>
		/// 上書き設定状態を設定する
		/// </summary>
		public event InvokeChangeState ChangeOverWriteState;
		/// <summary>
		/// 現在アクティブなフィールドのコンボボックスかどうかを設定する。
		/// </summary>
		public event InvokeChangeState ChangeSelectComboBox;

		/// <summary>
		/// 取得した選択状態を自身の持つボタンに再設定する
		/// （実装:メインフォーム）
		/// </summary>
		public delegate void InvokeChangeSaveState();
		/// <summary>
		/// セーブ実行状態を取得する
		/// </summary>
		public event InvokeChangeSaveState ChangeSaveState;

		/// <summary>
		/// 取得した選択状態を自身の持つボタンに再設定する
		/// （実装:メインフォーム）
		/// </summary>
		/// <param name="rowEditState_">行の選択状態</param>
		public delegate void InvokeChangeRowsEditState(RowEditState rowEditState_);
		/// <summary>
		/// 表示行の選択状態を取得する
		/// </summary>
		public event InvokeChangeRowsEditState ChangeRowEditState;

		/// <summary>
		/// セルの編集状態を取得する
		/// </summary>
		/// <param name="cellwEditState_">セルの編集状態</param>
		public delegate void InvokeChangeCellEditState(CellEditState cellwEditState_);
		/// <summary>
		/// セルの編集状態を取得する
		/// </summary>
		public event InvokeChangeCellEditState ChangeCellEditState;

		/// <summary>
		/// ページ変更状態を設定する
		/// （実装: メインクラス）
		/// </summary>
		/// <param name="pageState_">ページ変更状態</param>
		public delegate void InvokeChangePageState(PageState pageState_);
		/// <summary>
		/// アクティブなRowsのページ変更状態を取得する
		/// </summary>
		public event InvokeChangePageState ChangePageState;

		/// <summary>
		/// フォームでの計算前に呼ばれる処理
		/// （実装:パーツまたはメイン申告書）
		/// </summary>
		/// <param name="fieldNo_">自身のフィールドNo</param>
		/// <param name="row_">自身の行</param>
		public delegate void InvokeBeforeCalcurate(string fieldNo_, DataRow row_);
		/// <summary>
		/// フォームでの計算前に処理を行う
		/// （メインフォームが使用）
		/// </summary>
		public event InvokeBeforeCalcurate BeforeCalcurate;

		/// <summary>
		/// フォームでの計算後に呼ばれる処理
		/// （実装:パーツまたはメイン申告書）
		/// </summary>
		/// <param name="ID_"></param>
		/// <param name="fieldNo_">自身のフィールドNo</param>
		/// <param name="row_">自身の行</param>
		public delegate void InvokeAfterCalcurate(string ID_, string fieldNo_, DataRow row_);
		/// <summary>
		/// フォームでの計算後に処理を行う
		/// （メインフォームが使用）
		/// </summary>
		public event InvokeAfterCalcurate AfterCalcurate;

		/// <summary>
		/// コンストラクタを作成する。
		/// </summary>
		public FormMDIBase()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			this.InitializeComponent();
		}

		/// <summary>
		/// コンストラクタを作成する。
		/// </summary>
		public FormMDIBase(DataManager dataManager_)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			this.InitializeComponent();

			this.Font = new Font("ＭＳ ゴシック", 9.75F);

			// DataItemsChange is attached to the manager's DataChange here and removed again in
			// OnClosing.
			this.D = dataManager_;
			this.D.DataChange += new EventHandler<EventArgs>(this.DataItemsChange);
		}

		/// <summary>
		/// 現在のフィールドNoを取得する。
		/// </summary>
		/// <returns>現在のフィールドNo</returns>
		public string GetActiveFldNo()
		{
			// Asks the current row's editor for its field number; any failure, such as no editor
			// or an editor that is not an IInputCompo, is swallowed and the empty string is
			// returned.
			string fldNo = string.Empty;

			try
			{
				fldNo = ((Com.IInputCompo)this.Row.Editor).GetFldNo();
			}
			catch { }

			return fldNo;
		}

		/// <summary>
		/// 現在のDataRowを取得する。
		/// </summary>
		/// <returns>DataRow</returns>
		public virtual DataRow GetActiveRow()
		{
			// For a Rows detail grid, returns the DataRow at CurrentRowNum within the grid's
			// currently shown DataRows.
			object row = new object();
			try
			{
				if (this.Row is Com.Rows)
				{
					int num = ((Com.Rows)this.Row).CurrentRowNum;
					row = ((Com.Rows)this.Row).DataRows[num];
				}
			}
			catch { }

			return (DataRow)row;
		}

		/// <summary>
		/// 現在のインデックスを取得する。
		/// </summary>
		/// <returns>現在のインデックス</returns>
		public int GetActiveRowIndex()
		{
			// Position within the currently shown DataRows, not counting earlier pages; it is 0
			// when Row is not a Rows, the same value as the first row.
			int index = 0;

			try
			{
				// 現在選択行がRowsの場合でのみ取得できます。
                if (this.Row is Com.Rows)
				{
                    index = ((Com.Rows)this.Row).CurrentRowNum;
				}
			}
			catch
			{
			}

			return index;
		}

		/// <summary>
		/// 現在のインデックスを計算して取得する。
		/// </summary>
		/// <returns>現在のインデックス</returns>
		public int GetAllActiveRowIndex()
		{
			// Converts the on-page position into a position across all pages when paging is on.
			// Example: page 2 (zero-based), MaxMeisaiCount 10 and on-page index 3 give 2 * 10 + 3
			// = 23; without paging the result equals GetActiveRowIndex.
			int index = 0;

			try
			{
				// GetActiveRowIndexも入っているので条件を増やしてもOK
				if (this.Row is Com.Rows)
				{
                    Com.Rows rows = (Rows)this.Row;

                    if (rows.IsPageChange)
                    {
                        index = (rows.CurrentPage * rows.MaxMeisaiCount ) +  this.GetActiveRowIndex();
                    }
                    else
                    {
                        index = this.GetActiveRowIndex();
                    }
				}
			}
			catch
			{
			}

			return index;
		}

        /// <summary>
        /// 現在位置のインデックスが0か取得する。
        /// </summary>
        /// <returns>現在の番号</returns>
        public bool GetIsFirstRow()
        {
            // Uses the same all-pages index as GetAllActiveRowIndex and is true when it is 0 or
            // less; for a non-Rows row the result stays false, so single rows are not reported as
            // first.
            bool ret = false;

            try
            {
                // GetActiveRowIndexも入っているので条件を増やしてもOK
                if (this.Row is Com.Rows)
                {
                    int index = 0;
                    Com.Rows rows = (Rows)this.Row;

                    if (rows.IsPageChange)
                    {
                        index = rows.CurrentPage * rows.MaxMeisaiCount + this.GetActiveRowIndex();
                    }
                    else
                    {
                        index = this.GetActiveRowIndex();
                    }

                    ret = (index <= 0) ? true : false;
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// 現在位置が最終行か取得する。
        /// </summary>
        /// <returns>現在の番号</returns>
        public bool GetIsFinalRow()
        {
            // True when the all-pages index has reached AllRowsCount - 1: with AllRowsCount 5,
            // index 4 is final and 3 is not. False for non-Rows rows or on any exception.
            bool ret = false;

            try
            {
                // GetActiveRowIndexも入っているので条件を増やしてもOK
                if (this.Row is Com.Rows)
                {
                    int index = 0;
                    Com.Rows rows = (Rows)this.Row;

                    if (rows.IsPageChange)
                    {
                        index = rows.CurrentPage * rows.MaxMeisaiCount + this.GetActiveRowIndex();
                    }
                    else
                    {
                        index = this.GetActiveRowIndex();
                    }

                    ret = (index >= (rows.AllRowsCount - 1)) ? true : false;
                }
            }
            catch
            {
            }

            return ret;
        }

		/// <summary>
		/// 子コントロールの親をCom.Rowに設定する。
		/// </summary>
		/// <param name="c_">子コントロール</param>
		protected void SetParentRow(Control c_)
		{
			// Finds the first registered row with a cell whose Control string equals the control's
			// Name and makes that row the control's parent, stopping at the first match; a control
			// no cell names keeps its parent. Exceptions reach the caller.
			try
			{
				// 行情報を取得チェックを行い、その中も探索。
				foreach (Com.Row row in this.rowList)
				{
					if (row != null)
					{
						foreach (Com.Cell cell in row.Cells)
						{
							if (cell != null && c_.Name == cell.Control)
							{
								c_.Parent = row;

								return;
							}
						}
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 子コントロールを取得する。
		/// </summary>
		/// <param name="cc_">コントロール</param>
		/// <param name="list_">子コントロールリスト</param>
		protected void SetInputControlList(Control.ControlCollection cc_, ArrayList list_)
		{
			// Walks the control tree depth-first and collects the six la* input types; text, combo
			// and multiline boxes are hidden as they are collected. It descends only into controls
			// that are not input controls, so inputs nested inside another input are not
			// collected.
			try
			{
				foreach (Control control in cc_)
				{
					if ((control is Com.laTextBox) ||
						(control is Com.laComboBox) ||
						(control is Com.laCheckBox) ||
						(control is Com.laRadioGroup) ||
						(control is Com.laButton) ||
						(control is Com.laMultilineTextBox))
					{
						if ((control is Com.laTextBox) ||
							(control is Com.laComboBox) ||
							(control is Com.laMultilineTextBox))
						{
							control.Visible = false;
						}

						list_.Add(control);
					}
					else if (control.HasChildren == true)
					{
						this.SetInputControlList(control.Controls, list_);
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 申告書全体の子コントロールを設定する。
		/// </summary>
		/// <param name="cc_"></param>
		protected void ControlSetting(Control.ControlCollection cc_)
		{
			try
			{
				ArrayList list = new ArrayList();

				// Collecting first keeps the walk from enumerating control collections that
				// SetParentRow then changes by reparenting.
				this.SetInputControlList(cc_, list);

				foreach (Control c in list)
				{
					this.SetParentRow(c);//クリックした時にフォーカスを移動する為に行う
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 行情報を設定する。
		/// </summary>
		/// <param name="cc_"></param>
		public void RowSetting(Control.ControlCollection cc_)
		{
			// Registers every Com.Row found at any depth under cc_: its events go to this form's
			// handlers, its MDI back-reference and IsScrollEx are set, and it is appended to
			// rowList. Controls that are not rows are searched recursively; ControlScroll clears
			// rowList before calling this.
			try
			{
				List<string> dummyList = new List<string>();

				foreach (Control c in cc_)
				{
					// 行の場合の処理
					if (c is Com.Row)
					{
						// 行コントロールに各行に対するセルの移動イベント設定。
						((Com.Row)c).MovingCell += new Com.Row.InvokeMoveCell(this.FormMDIBase_MovingCell);
						((Com.Row)c).EnterCell += new Com.Row.InvokeEnterCell(this.FormMDIBase_EnterCell);
						((Com.Row)c).BeforeCalculate += new Com.Row.InvokeBeforeCalculate(this.FormMDIBase_BeforeCalculate);
						((Com.Row)c).CalculatedCell += new Com.Row.InvokeCalculatedCell(this.FormMDIBase_CalculatedCell);
						((Com.Row)c).InputAreaSizeChange += new Com.Row.InvokeInputAreaSizeChange(this.FormMDIBase_InputAreaSizeChange);
						((Com.Row)c).MakeList += new Com.Row.InvokeMakeList(this.FormMDIBase_MakeList);
						((Com.Row)c).MDI = this;
						((Com.Row)c).MouseDown += new MouseEventHandler(this.FormMDIBase_MouseDown);
						((Com.Row)c).IsScrollEx = this.IsScrollEx;
                        // Only detail grids raise ChangeFixedCell, so that handler is wired for
                        // Rows alone.
                        if (c is Rows)
                        {
                            ((Com.Rows)c).ChangeFixedCell += new Com.Rows.InvokeChangeFixedCell(this.FormMDIBase_ChangeFixedCell);
                        }
						// The ChangeButtonFont handler is wired only when IsChangeButtonFont
						// returns true, which the base class never does.
						if (IsChangeButtonFont() == true)
						{
						    ((Com.Row)c).ChangeButtonFont += new Com.Row.InvokeChangeButtonFont(this.FormMDIBase_ChangeButtonFont);
						}
						((Com.Row)c).ChangeBrushColor += new Com.Row.InvokeChangeBrushColor(this.FormMDIBase_ChangeBrushColor);
						// マルチラインのセルを取得したら入力コントロールとしてマルチラインを追加する
						foreach (Cell cell in ((Com.Row)c).Cells)
						{
							// For multiline cells a subclass may switch the input to a multiline
							// text box: the 'laTextBox' part of the Control name becomes
							// 'laMultilineTextBox', so 'laTextBox3' would become
							// 'laMultilineTextBox3', and each distinct new name is recorded once.
							if (cell.MultiLine == true)
							{
								if (this.IsReplaceMultiLineInputControl(cell.FieldName))
								{
									cell.Control = cell.Control.Replace("laTextBox", "laMultilineTextBox");
									cell.ControlType = CellControl.MultilineTextBox;
									if (dummyList.Contains(cell.Control) == false)
									{
										dummyList.Add(cell.Control);
									}
								}
							}
						}

						// 行コントロールはここに登録する。
						this.rowList.Add(c);
					}
					else if (c.HasChildren == true)
					{
						this.RowSetting(c.Controls);
					}
				}

				// After the scan, one empty laMultilineTextBox per recorded name is added to this
				// level's collection, so SetParentRow can later match the renamed cells by name;
				// each recursive call adds its own names to its own collection.
				foreach (string controlName in dummyList)
				{
					Com.laMultilineTextBox tmpText = new Com.laMultilineTextBox();
					tmpText.Name = controlName;
					cc_.Add(tmpText);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Default keeps every multiline cell on its text box; overrides decide per field name.
		/// </summary>
		protected virtual bool IsReplaceMultiLineInputControl(string fieldName)
		{
			return false;
		}

		/// <summary>
		/// Empty hook for fixed-cell changes in detail grids; receives the grid, the fixed cell and
		/// a row number.
		/// </summary>
		protected virtual void FormMDIBase_ChangeFixedCell(Com.Rows _row, Com.FixedCell _fixedCell, int rowNum_)
		{
		}

		/// <summary>
		/// ボタンのフォントを変更する。
		/// </summary>
		/// <param name="laButton_"></param>
		/// <param name="cell_"></param>
		protected virtual void FormMDIBase_ChangeButtonFont(Com.laButton laButton_, Com.Cell cell_)
		{
		}

		/// <summary>
		/// ボタンのフォントを変更するかどうか。
		/// </summary>
		/// <returns></returns>
		protected virtual bool IsChangeButtonFont()
		{
			// Returning true makes RowSetting subscribe FormMDIBase_ChangeButtonFont; it is
			// checked once per row when the row is registered.
			return false;
		}

		/// <summary>
		/// Empty hook; the brush is passed by ref so an override may replace the brush used to draw
		/// the cell.
		/// </summary>
		protected virtual void FormMDIBase_ChangeBrushColor(ref Brush brush_, Com.Cell cell_, Graphics graphics_)
		{
		}

		/// <summary>
        /// フォームをリサイズしたときのイベント
		/// </summary>
		/// <param name="e"></param>
		protected override void OnResize( EventArgs e)
		{
			// While the form is active (isStopPaint false) the selected row takes focus before the
			// base resize; after Deactivate that step is skipped. Layout stays suspended around
			// both steps.
			this.SuspendLayout();
			try
			{
				//Resize時にフォームのTextBoxがチラつくので止める
				if (this.isStopPaint == false)
				{
					this.Row.Focus();
				}
				base.OnResize( e );
			}
			finally
			{
				this.ResumeLayout();
			}			
		}

		/// <summary>
		/// リサイズ完了時に行われる処理
		/// </summary>
		/// <param name="e"></param>
		protected override void OnResizeEnd(EventArgs e)
		{
			// When resizing stops, the editor gets focus back, the form is repainted and the
			// selected row is scrolled into view; a missing editor or row makes the inner block
			// fail silently.
			this.SuspendLayout();
			try
			{
				base.OnResizeEnd( e );

				try
				{
					//Resize時にフォームのTextBoxがチラつくので止める
					if (this.isStopPaint == false)
					{
						((Control)this.Row.Editor).Focus();
						this.Invalidate();
						this.ScrollControlIntoView(this.Row);
						this.Refresh();
					}
				}
				catch
				{}
			}
			finally
			{
				this.ResumeLayout();
			}
		}

		/// <summary>
		/// フォームロード時の処理
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			// ControlSetting runs before base.OnLoad, which raises Load, so the Load handler's
			// redraw and starting-field move already see the input controls parented to their
			// rows.
			try
			{
				this.ControlSetting(this.Controls);

				base.OnLoad(e);

				// After Load, recalculation events are enabled again and Modified is restored to
				// the value SetDataManager captured in isSave, so the flag reads as it did before
				// the initial redraw; then the save state event is raised.
				this.D.InvokeEvent = true;
				this.D.Modified = this.isSave;
				this.ExecuteChangeSaveState();

				try
				{
					// In debug mode the field-number display follows the checked state of the
					// 'フィールド番号表示' toolbar button on the dialog's main form or on the MDI parent;
					// otherwise it is off. Any failure in this block is ignored.
					if (ConfigManager.GetInstance().Setting.IsDebugMode == true)
					{
						this.IsDebugFieldNo = false;
						if (this.IsDialog == true)
						{
							this.IsDebugFieldNo = ((Infragistics.Win.UltraWinToolbars.StateButtonTool)this.DialogFormMainBase.Toolbars.Tools["フィールド番号表示"]).Checked;
						}
						else
						{
							this.IsDebugFieldNo = ((Infragistics.Win.UltraWinToolbars.StateButtonTool)((FormMainBase)this.MdiParent).Toolbars.Tools["フィールド番号表示"]).Checked;
						}
					}
					else
					{
						this.IsDebugFieldNo = false;
					}
				}
				catch
				{
				}
			}
			catch (System.Exception)
			{
				// If loading fails, the same re-enable, restore and save-state steps still run,
				// and the exception is not rethrown.
				try
				{
					this.D.InvokeEvent = true;
					this.D.Modified = this.isSave;
					this.ExecuteChangeSaveState();
				}
				catch { }
			}
		}

		/// <summary>
		/// フォームが閉じられたときのイベント
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClosing( CancelEventArgs e )
		{
			// Detaches DataItemsChange from the current DataManager before closing; a null D is
			// skipped.
			if (this.D != null)
			{
				this.D.DataChange -= new EventHandler<EventArgs>(this.DataItemsChange);
			}

			base.OnClosing(e);
		}

		/// <summary>
		/// フォーム上のデータベース情報の再表示を行います。
		/// DataManagerともときにフォームとやり取りする場合（再計算等）
		/// </summary>
		public virtual void DBReDraw()
		{
		}

		/// <summary>
		/// フォーム上のデータに変化があったとき。
		/// DataItems系の値を変更した場合、呼ばれます。
		/// </summary>
		/// <param name="sender_"></param>
		/// <param name="eventArgs_"></param>
		public virtual void DataItemsChange(object sender_, System.EventArgs eventArgs_)
		{
		}

		/// <summary>
		/// Modified value captured by SetDataManager before it redraws; OnLoad writes it back.
		/// </summary>
		private bool isSave;
		/// <summary>
		/// True after Deactivate and false after Activated; OnResize and OnResizeEnd skip their
		/// focus and repaint work while it is true.
		/// </summary>
		private bool isStopPaint;

		/// <summary>
		/// データマネージャーの設定
		/// </summary>
		/// <param name="dataManager_">フォーム上に表示する情報のデータマネージャー</param>
		public void SetDataManager(DataManager dataManager_)
		{
			// Binds the manager and the rows to it, turns off its recalculation events and sets
			// ExcludeReCalcChange while redrawing; ExcludeReCalcChange is reset in finally, but
			// InvokeEvent stays false until OnLoad turns it back on.
			this.D = dataManager_;

			this.D.InvokeEvent = false;				//再計算イベント処理を止める

			this.D.ExcludeReCalcChange = true;		//再計算内では、文字数変更処理を禁止する。

			this.isSave = this.D.Modified;

			this.SuspendLayout();
			try
			{
				this.DBReDraw();						//表示上に文字列を設定して再描画する。

				foreach (object _row in this.rowList)
				{
					((Row)_row).DataManager = dataManager_;
				}

				// The calc field id is the form Name up to the first '_' plus '_T_0_0_CALC'; a
				// form named 'K01000_X' gives 'K01000_T_0_0_CALC'. Its SC is set to "1" before the
				// second redraw.
				string cID = this.Name.Split(new char[] { '_' })[0] + "_T_0_0_CALC";

				D[cID].SC = "1";

				//再度、描画して情報を呼ぶ。
				this.ReDraw();
			}
			catch
			{
				throw;
			}
			finally
			{
				this.D.ExcludeReCalcChange = false;
				this.ResumeLayout();
			}
		}

		/// <summary>
		/// コンテキストメニューを設定する。
		/// </summary>
		public void SetContextMenuStrip(ContextMenuStrip contextMenuStrip_)
		{
			// Gives the same menu to the form and to every registered row; a failure is ignored
			// and leaves the remaining rows without it.
			try
			{
				this.ContextMenuStrip = contextMenuStrip_;

				foreach (object _row in this.rowList)
				{
					((Row)_row).SetContextMenu(contextMenuStrip_);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// セルの再描画を行います。
		/// </summary>
		public void ReDraw()
		{
			// Runs the DBReDraw hook, repaints the form, then asks the current editor to refresh
			// its cell so the visible editor shows the new values; editor refresh errors are
			// ignored, others propagate after layout resumes.
			this.SuspendLayout();
			try
			{
				this.DBReDraw();						//表示上に文字列を設定して再描画する。

				this.Refresh();

				if (this.Row.Editor != null && (this.Row.Editor is Controls.IInputCompo))
				{
					try
					{
						((Controls.IInputCompo)this.Row.Editor).RefreshCell();						
					}
					catch
					{
					}
				}


			}
			catch
			{
				throw;
			}
			finally
			{
				this.ResumeLayout();
			}
		}

		/// <summary>
		/// 引数のフィールドNoの行選択を行います。
		/// </summary>
		/// <param name="fno_">フィールドNo</param>
		public virtual void MoveFieldNo(string fno_)
		{
			// Finds the first registered row that has a cell with this field name and lets that
			// row move to it; later rows with the same field are not tried, and nothing happens
			// when none matches or the move throws.
			try
			{
				foreach (Row row in this.rowList)
				{
					//row内にフィールドNoがあるかどうかの確認部分（なかったらひっかかる）					
					foreach (Com.Cell cell in row.Cells)
					{
						if (cell.FieldName == fno_)
						{
							row.MoveFieldNo(fno_);
							return;
						}
					}
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// 引数のフィールドNoの行選択を行います。
		/// </summary>
		/// <param name="fno_">フィールドNo</param>
		/// <param name="r_">移動行</param>
		public virtual void MoveFieldNo(string fno_, Row r_)
		{
			// Same search limited to the given row.
			try
			{
				//row内にフィールドNoがあるかどうかの確認部分（なかったらひっかかる）					
				foreach (Com.Cell cell in r_.Cells)
				{
					if (cell.FieldName == fno_)
					{
						r_.MoveFieldNo(fno_);
						return;
					}
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// 引数のフィールドNoの行選択を行います。
		/// </summary>
		/// <param name="fno_">フィールドNo</param>
		/// <param name="cellMove_">上下左右のどちらの方向に向かって選択行を探すかどうか</param>
		public virtual void MoveFieldNo(string fno_, Com.CellMove cellMove_)
		{
			// Directional variant; the direction is passed through to the matching row's
			// MoveFieldNo.
			try
			{
				foreach (Row row in this.rowList)
				{
					//row内にフィールドNoがあるかどうかの確認部分（なかったらひっかかる）					
					foreach (Com.Cell cell in row.Cells)
					{
						if (cell.FieldName == fno_)
						{
							row.MoveFieldNo(fno_, cellMove_);
							return;
						}
					}
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// 引数のフィールドNoの行選択を行います。（明細行のある表において使用されます）
		/// </summary>
		/// <param name="fno_">フィールドNo</param>
		/// <param name="rowNum_">Rows内の行位置</param>
		public virtual void MoveFieldNo(string fno_, int rowNum_)
		{
			// Searches detail grids only and passes the row position through to the first grid
			// that has the field.
			try
			{
				foreach (Row row in this.rowList)
				{
					if (row is Rows)
					{
						//Row内にフィールドがあるかどうか
						foreach (Com.Cell cell in row.Cells)
						{
							if (cell.FieldName == fno_)
							{
								((Rows)row).MoveFieldNo(fno_, rowNum_);
								return;
							}
						}
					}
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// 引数のフィールドNoを含む明細Rows内の行を探索して移動する。
		/// </summary>
		/// <param name="rowList_"></param>
		/// <param name="fno_"></param>
		/// <param name="isFirstRow_"></param>
		public void MoveFieldNo(Com.RowList rowList_, string fno_, bool isFirstRow_ = true)
		{
			// Jumps to the first or last detail row of the RowList's grid. With paging, the page
			// is set first (0, or MaxPage - 1, so MaxPage 3 gives page 2), DataRows is reassigned
			// from AllRows and the grid refreshed; the last-row case then targets DataRows.Length
			// - 1 of that page.
			try
			{
				if (isFirstRow_ == true)
				{
					if (rowList_.meisai.IsPageChange == true)
					{
						rowList_.meisai.CurrentPage = 0;
						rowList_.meisai.DataRows = rowList_.meisai.AllRows;
						rowList_.meisai.Refresh();
					}
					rowList_.meisai.MoveFieldNo(fno_, 0);
				}
				else
				{
					if (rowList_.meisai.IsPageChange == true)
					{
						rowList_.meisai.CurrentPage = rowList_.meisai.MaxPage - 1;
						rowList_.meisai.DataRows = rowList_.meisai.AllRows;
						rowList_.meisai.Refresh();
					}
					rowList_.meisai.MoveFieldNo(fno_, rowList_.meisai.DataRows.Length - 1);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// 引数のセルを含む行を探索して移動する。
		/// </summary>
		/// <param name="cell_"></param>
		public void MoveFieldNo(JalvaTia.Lambda.Controls.Cell cell_)
		{
			// Matches by cell reference rather than field name, only in non-grid rows, and moves
			// only when that row reports the field as enterable through IsMoveCell.
			try
			{
				foreach (Row row in this.rowList)
				{
					//明細の場合はOffの場合フォームを移動
					if (row is Rows == false)
					{
						//row内にフィールドNoがあるかどうかの確認部分（なかったらひっかかる）					
						foreach (Com.Cell cell in row.Cells)
						{
							if (cell == cell_ && row.IsMoveCell(cell_.FieldName) == true)
							{
								row.MoveControl(cell_);
								return;							
							}
						}
					}
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// 引数のフィールドNoの行選択を行います。（明細行のある表において使用されます）
		/// </summary>
		/// <param name="fno_">フィールドNo</param>
		/// <param name="rowIndex_">Rows内の行位置</param>
		public virtual void MoveFieldNoForSchemaCheck(string fno_, int rowIndex_)
		{
			// Empty field numbers and negative indexes are ignored; rowIndex_ counts rows across
			// all pages.
			if (string.IsNullOrEmpty(fno_) == true || rowIndex_ < 0)
			{
				return;
			}

			try
			{
				foreach (Row row in this.rowList)
				{
					if (row is Rows)
					{
						//Row内にフィールドがあるかどうか
						foreach (Com.Cell cell in row.Cells)
						{
							if (cell.FieldName == fno_)
							{
								Rows rows = (Com.Rows)row;
								int newIndex;

								Com.IInputCompo inputCompo = rows.Editor as Com.IInputCompo;
								if (inputCompo != null)
								{
									// The current editor leaves and refreshes its cell before the
									// page or row changes.
									inputCompo.LeaveCell();

									inputCompo.RefreshCell();
								}

								if (rows.IsPageChange == true)
								{
									// Splits the all-pages index: with MaxMeisaiCount 10, index 23
									// gives page 23 / 10 = 2 and on-page index 23 - 20 = 3.
									int newPage = rowIndex_ / rows.MaxMeisaiCount;

									if (rows.MaxPage < newPage) { return; }

									newIndex = rowIndex_ - (newPage * rows.MaxMeisaiCount);

									// Only when the target page differs is the grid switched, the
									// editor given its new record number, the grid refreshed and
									// the page state raised; otherwise only the row move below
									// happens.
									if (newPage != rows.CurrentPage)
									{
										rows.CurrentPage = newPage;
										rows.DataRows = rows.AllRows;

										Com.IInputCompo inputCompo_ = rows.Editor as Com.IInputCompo;
										if (inputCompo_ != null)
										{
											inputCompo_.CurrentRecordNum = newIndex;

											inputCompo_.RefreshCell();
										}

										rows.Refresh();

										this.ExecuteChangePageState();
									}
								}
								else
								{
									newIndex = rowIndex_;
								}

								rows.MoveFieldNo(fno_, newIndex);

								return;
							}
						}
					}
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// 行編集状態を表す行ContextMenuのチェック状態を変更
		/// </summary>
		protected virtual RowEditState ChangeRowEditStateEx()
		{
			// Builds context-menu flags for detail grids only; for any other row every flag keeps
			// its RowEditState default. With AllRowsCount 5: at all-pages index 2, IsTop, IsDelete
			// and IsBottom (2 < 3) are true; at index 3 IsBottom is false; at index 4 IsTop and
			// IsDelete are false too.
			RowEditState rowEditState = new RowEditState();

			try
			{
				if (this._row is Rows)
				{
					Rows rows = (Rows)this._row;

					//明細行の処理
					rowEditState.IsLength = rows.GridType == MeisaiType.縦明細;	//縦明細形式
					rowEditState.IsSide = !rowEditState.IsLength;					//横明細形式
					rowEditState.IsTop = !this.GetIsFirstRow() && !this.GetIsFinalRow();		//先頭の行でも末尾の行でもない
					rowEditState.IsBottom = this.GetAllActiveRowIndex() < rows.AllRowsCount - 2;	//最後行でもない
					rowEditState.IsDelete= !this.GetIsFinalRow();				//末尾の行じゃない
					rowEditState.IsInsert = true;
					rowEditState.IsCopy = true;
					rowEditState.IsPaste = true;
				}
			}
			catch{}

			return rowEditState;
		}

		/// <summary>
		/// 行編集状態を表す行ContextMenuのチェック状態を変更
		/// </summary>
		protected void ExecuteChangeRowEditState()
		{
			// The event is invoked without a null check, so the main form has to subscribe before
			// this runs.
			RowEditState rowEditState = this.ChangeRowEditStateEx();

			this.ChangeRowEditState(rowEditState);
		}

		/// <summary>
		/// 単一行情報編集状態を表す行ContextMenuのチェック状態を変更
		/// </summary>
		protected virtual CellEditState ChangeCellEditStateEx()
		{
			// Copy, cut and paste are enabled only for text boxes, multiline text boxes and combo
			// boxes in DropDown style, where text can be typed; a DropDownList combo, any other
			// control or no editor leaves all three off.
			CellEditState cellEditState = new CellEditState();

			try
			{
				if (this.Row != null && this.Row.Editor != null)
				{
					if ((this.Row.Editor is Com.laTextBox) ||
						((this.Row.Editor is Controls.laComboBox) &&
						 ((Controls.laComboBox)this.Row.Editor).DropDownStyle == ComboBoxStyle.DropDown) ||
						(this.Row.Editor is Controls.laMultilineTextBox))
					{
						cellEditState.IsCopy = true;
						cellEditState.IsCut = true; //laTextBox対応
						cellEditState.IsPaste = true;
					}
				}
			}
			catch { }

			return cellEditState;
		}

		/// <summary>
		/// セルの編集状態を設定する
		/// </summary>
		protected void ExecuteChangeCellEditState()
		{
			CellEditState cellEditState = this.ChangeCellEditStateEx();

			this.ChangeCellEditState(cellEditState);
		}

		/// <summary>
		/// アクティブなRows以外もページ情報を取得できるようにしました。
		/// ２つ以上のページ変更をもつ明細は基本的にありえないということでRowsに1個のページ変更を取得して１つのページ情報にします。
		/// ある場合の方法はこの方法で考えているやり方では通常ありえないので未対応とします。
		/// </summary>
		protected virtual PageState ChangePageStateEx()
		{
			// Reports the current grid's paging, converting CurrentPage from zero-based to
			// one-based, so page 0 is reported as 1. When the current row is not a grid and has no
			// editor, the first grid in RowList is used instead and becomes Row, so this call can
			// change the selection.
			PageState pageState = new PageState();

			try
			{
				if (this._row is Rows)
				{
					pageState.IsPageChange = ((Rows)this._row).IsPageChange;
					pageState.CurrentPage = ((Rows)this._row).CurrentPage + 1;
					pageState.MaxPage = ((Rows)this._row).MaxPage;
					pageState.MaxMeisaiCount = ((Rows)this._row).MaxMeisaiCount;
				}
				else if (this._row.Editor == null)
				{
					for (int idx = 0; idx < this.RowList.Count; idx++)
					{
						if (this.RowList[idx] is Rows)
						{
							pageState.IsPageChange = ((Rows)this.RowList[idx]).IsPageChange;
							pageState.CurrentPage = ((Rows)this.RowList[idx]).CurrentPage + 1;
							pageState.MaxPage = ((Rows)this.RowList[idx]).MaxPage;
							pageState.MaxMeisaiCount = ((Rows)this.RowList[idx]).MaxMeisaiCount;
							this.Row = (Rows)this.RowList[idx];
							break;
						}
					}
				}

			}
			catch { }

			return pageState;
		}

		/// <summary>
		/// ページ情報処理
		/// </summary>
		public void ExecuteChangePageState()
		{
			// Called after every page move so the main form's page controls follow the grid.
			PageState pageState = this.ChangePageStateEx();

			this.ChangePageState(pageState);
		}

		/// <summary>
		/// フォーム上部にあるボタンの状態（貼り付けボタン）を取得する。
		/// </summary>
		protected void ExecuteChangeSelectComboBox()
		{
			// Tells the main form whether the current editor is a combo box; any failure reports
			// false.
			try
			{
				if (this._row.Editor is Com.laComboBox)
				{
					//貼り付けボタンはフォームが持っている
					this.ChangeSelectComboBox(true);
				}
				else
				{
					//貼り付けボタンはフォームが持っている
					this.ChangeSelectComboBox(false);
				}
			}
			catch
			{
				this.ChangeSelectComboBox(false);
			}
		}

		/// <summary>
		/// 上書き計算が設定されているかどうかを取得する。
		/// </summary>
		protected void ExecuteChangeOverWriteState()
		{
			// Overwrite state applies only to text, combo and multiline editors. In a grid the
			// attribute comes from the grid for the active field and on-page row, otherwise from D
			// by field number; 上書計算 and 上書入力 both report true, every other case, errors included,
			// reports false.
			try
			{
				if (this._row.Editor is Com.laTextBox || this._row.Editor is Com.laComboBox || this._row.Editor is Controls.laMultilineTextBox)
				{
					FieldAttribute fAttribute = FieldAttribute.未指定;

					if (this._row is Rows)
					{
						fAttribute = ((Com.Rows)this._row).GetAttribute(this.GetActiveFldNo(), this.GetActiveRowIndex());
					}
					else
					{
						fAttribute = this.D[this.GetActiveFldNo()].A;
					}

					if (fAttribute == FieldAttribute.上書計算 || fAttribute == FieldAttribute.上書入力)
					{
						this.ChangeOverWriteState(true);
					}
					else
					{
						this.ChangeOverWriteState(false);

					}
				}
				else
				{
					this.ChangeOverWriteState(false);
				}
			}
			catch
			{
				this.ChangeOverWriteState(false);
			}
		}

		/// <summary>
		/// 上書き計算が設定されているかどうかを取得する。（上書き型以外は呼ばれないようにしている）
		/// </summary>
		public bool GetIsOverWriteCalculate()
		{
			// Same lookup as ExecuteChangeOverWriteState, but true only for 上書計算, not for 上書入力.
			bool ret = false;

			try
			{
				if (this._row.Editor is Com.laTextBox || this._row.Editor is Com.laComboBox || this._row.Editor is Controls.laMultilineTextBox)
				{
					FieldAttribute fAttribute = FieldAttribute.未指定;

					if (this._row is Rows)
					{
						fAttribute = ((Com.Rows)this._row).GetAttribute(this.GetActiveFldNo(), this.GetActiveRowIndex());
					}
					else
					{
						fAttribute = this.D[this.GetActiveFldNo()].A;
					}

					if (fAttribute == FieldAttribute.上書計算)
					{
						ret = true;
					}
				}
			}
			catch
			{
			}

			return ret;
		}
		/// <summary>
		/// データを保存しているかどうかを取得する。
		/// </summary>
		protected void ExecuteChangeSaveState()
		{
			// Raised from OnLoad and on every cell entry; like the other state events it needs a
			// subscriber.
			this.ChangeSaveState();
		}

		/// <summary>
		/// Empty hook subscribed to each row's MovingCell in RowSetting.
		/// </summary>
		public virtual void FormMDIBase_MovingCell(Com.MoveEventArgs e_)
		{
		}

		/// <summary>
		/// For an MDI child, Parent is the MdiClient and its Parent is the main window; returns
		/// that window when it is a FormMainBase, and null for dialogs or when Parent is null.
		/// </summary>
		[Browsable(false)]
		public FormMainBase MdiParentForm
		{
			get
			{
				try
				{
					if (this.Parent.Parent is FormMainBase)
					{
						return (FormMainBase)this.Parent.Parent;
					}
				}
				catch (System.Exception) { }

				return null;
			}
		}

		/// <summary>
		/// When true, entering a cell that the row reports as not enterable moves on to the next
		/// cell as if Tab were pressed.
		/// </summary>
		public bool IsAdjustMoveCell
		{
			set { this._isAdjustMoveCell = value; }
			get { return this._isAdjustMoveCell; }
		}

		/// <summary>
		/// セルに入ったときのイベント
		/// </summary>
		/// <param name="sender"></param>
		public virtual void FormMDIBase_EnterCell(object sender)
		{
			// Only rows are handled as senders; any other sender does nothing, including the
			// schema-error step at the end.
			if (sender is Com.Row)
			{
				this.SuspendLayout();

				try
				{
					//コンボボックスで予測候補表示を進める操作を行うとして。
					if (this._row != null && this._row.Editor != null)
					{
						// When focus moves to another row, the previous row's text, combo or
						// multiline editor leaves its cell, is hidden and is detached from that
						// row, so it does not remain on screen over the old row.
						if(this._row != (Com.Row)sender)
						{
							if (this._row.Editor is Com.laTextBox || this._row.Editor is Com.laComboBox || this._row.Editor is Controls.laMultilineTextBox)
							{
								//コンボボックスを操作していた場合の後処理を行います。
								((Controls.IInputCompo)this._row.Editor).LeaveCell();
						
								//移動する場合控さなければならない。
								((Control)this._row.Editor).Visible = false;
							
								this._row.Editor = null;

							}
						}
					}
				
					//現在の選択行を取得する。
					this._row = (Com.Row)sender;

					// ここで状態変更を行い、フォーム上部のボタン状態（変更できるかどうか）を変えている。
					this.StateChange();

					this.ExecuteChangeSaveState();

					// A radio group gives focus to its checked button, and any other editor takes
					// focus itself; a radio group with no checked button focuses nothing.
					if (this._row.Editor != null)
					{
						//編集可能なラジオグループの場合は、チェックしているボタンにフォーカスを当てる。
						if (this._row.Editor is Com.laRadioGroup)
						{
							foreach (Com.laRadioButton radio in ((Com.laRadioGroup)this._row.Editor).RadioButton)
							{
								if (radio.Checked == true)
								{
									radio.Focus();
									break;
								}
							}
						}
						else
						{
							((Control)this._row.Editor).Focus();
						}
					}
				}
				catch
				{
					throw;
				}
				finally
				{
					this.ResumeLayout();
				}

				//タブオーダーを残したまま仕様を修正することが難しい為、ここで入力舵取りを再度調整する
				if(this.IsAdjustMoveCell == true)
				{
					try
					{
						//表組はRow内の処理
						if (this.Row is Com.Rows)
						{
							// After layout resumes, a landed cell that is not enterable makes the
							// row move to the next cell with a simulated Tab; grids check by field
							// and on-page row, single rows by field. Errors are ignored.
							if (((Com.Rows)this.Row).IsMoveCell(this.GetActiveFldNo(), this.GetActiveRowIndex()) == false)
							{
								((Com.Rows)this.Row).MoveCell(this.GetActiveFldNo(), CellMove.cmNext, new KeyEventArgs(Keys.Tab));
							}
						}
						else
						{
							if (this.Row != null  && this.Row.IsMoveCell(this.GetActiveFldNo()) == false)
							{
								this.Row.MoveCell(this.GetActiveFldNo(), CellMove.cmNext, new KeyEventArgs(Keys.Tab));
							}
						}
					}
					catch { }
				}

				// The pending schema-error target is read from D and both fields are deleted right
				// away, so the jump in AfterEnterCell happens for one cell entry only.
				string fieldNo = this._D["SchemaErr_FieldNo"].S;
				int rowNum = this._D["SchemaErr_RowNum"].I;
				this._D.DeleteField("SchemaErr_FieldNo");
				this._D.DeleteField("SchemaErr_RowNum");
				this.AfterEnterCell(fieldNo, rowNum);
			}
		}

		/// <summary>
		/// AdjustMoveCellが呼ばれた後に行われる処理
		/// </summary>
		/// <param name="fieldNo_"></param>
		/// <param name="rowNum_"></param>
		protected virtual void AfterEnterCell(string fieldNo_, int rowNum_)
		{
			// No move for an empty field number; a row number above 0 uses the grid overload, and
			// 0 or less uses the plain field search.
			if (fieldNo_ != "")
			{
				if (rowNum_ > 0)
				{
					this.MoveFieldNo(fieldNo_, rowNum_);
				}
				else
				{
					this.MoveFieldNo(fieldNo_);
				}
			}
		}

		/// <summary>
		/// 各セルの処理が終了したタイミングで呼ばれます。
		/// </summary>
		/// <param name="fno_"></param>
		public virtual void FormMDIBase_CalculatedCell(string fno_)
		{
			// AfterCalcurate receives the form id (Name up to the first '_'), the field number
			// and, when the field's second '_' segment is 'D', the active DataRow, otherwise null;
			// for 'K01000_T_1_1_28' the segment is 'T', so no row is passed.
			if (this.AfterCalcurate != null)
			{
				this.AfterCalcurate(this.Name.Split(new char[] { '_' })[0], fno_, fno_.Split(new char[] { '_' })[1] == "D" ? this.GetActiveRow() : null);
			}

			this.SuspendLayout();
			try
			{
				//最終行編集時、新規行作成。
				if (this.Row is Com.Rows && this.GetActiveRowIndex() == ((Com.Rows)this.Row).DataRows.Length - 1)
				{
					// Reached when the active row is the last of the shown DataRows; RowAdd gets
					// that row's all-pages index. With paging it happens only on the last page:
					// MaxPage 3, MaxMeisaiCount 10 and on-page index 9 give (3 - 1) * 10 + 9 = 29.
					string tmpFno = this.GetActiveFldNo();
					string tableId = this.GetActiveRow().Table.TableName;

					if (((Com.Rows)this.Row).IsPageChange == true)
					{
						Com.Rows rows = (Com.Rows)this.Row;

					    if (rows.CurrentPage == rows.MaxPage - 1)
					    {
                            this.RowAdd((rows.MaxPage - 1) * rows.MaxMeisaiCount + this.GetActiveRowIndex(), tableId, tmpFno);
                        }
                    }
                    else
                    {
                        this.RowAdd(this.GetActiveRowIndex(), tableId, tmpFno);
                    }

				}

				// A dialog redraws itself and then its main form's MDI children; an MDI child asks
				// its main window to redraw its children. Any failure falls back to a local
				// ReDraw.
				if (this.IsDialog == true)
				{
					this.ReDraw();
					this.DialogFormMainBase.RedrawMDIChildren();
				}
				else if (this.Parent.Parent is FormMainBase)
				{
					((FormMainBase)this.Parent.Parent).RedrawMDIChildren();
				}

			}
			catch
			{
				this.ReDraw();
			}
			finally
			{
				this.ResumeLayout();
			}
		}

		/// <summary>
		/// 行結果Add
		/// </summary>
		public virtual void RowAdd(int index_, string tableId_, string fieldNo_)
		{
			// Default asks D to create initial rows for the table with the index plus two, so
			// index 29 passes 31; overrides also receive the field number.
			this.D.CreateInitDBRows(tableId_, index_ + 2);
		}

		/// <summary>
		/// セルがサイズ変更時
		/// </summary>
		/// <param name="e"></param>
		public virtual void FormMDIBase_InputAreaSizeChange(Com.SizeChangeEventArgs e)
		{
		}

		//過去データのメモリ解放対策　現状行っていない
		public virtual void FormMDIBase_MakeList(Com.MakeListEventArg e)
		{
		}

		/// <summary>
		/// 計算前に呼ばれる処理
		/// </summary>
		/// <param name="e"></param>
		public virtual void FormMDIBase_BeforeCalculate(Com.CalcEventArgs e)
		{
			// BeforeCalcurate gets the field and, for 'D' fields, the active DataRow. The checks
			// below run only when D is not read-only and the form has an MDI parent, so dialogs
			// skip them.
			if (this.BeforeCalcurate != null)
			{
				this.BeforeCalcurate(e.FNo, e.FNo.Split(new char[] { '_' })[1] == "D" ? this.GetActiveRow() : null);
			}

			if (this.D.IsReadOnly == false)
			{
				if (this.MdiParent == null) { return; }

				Dictionary<string, string[]> checkInfoFNoDic = ((FormMainBase)this.MdiParent).MynumberIDList;

				// MynumberIDList maps a field to linked field numbers; the value of the first one
				// must be non-empty for the check to apply. For 'D' fields both values come from
				// the active DataRow, with the fourth '_' segment of each field number as the
				// column name; otherwise they come from D.
				if (checkInfoFNoDic.ContainsKey(e.FNo) == true)
				{
					string[] fnoArry = checkInfoFNoDic[e.FNo];
	
					string orgValue = string.Empty;
					string modificationCheckDate = string.Empty;
					DataRow row = null;

					if (e.FNo.Split(new char[] { '_' })[1] == "D")
					{
						row = GetActiveRow();
						orgValue = row[e.FNo.Split(new char[]{'_'})[3]].ToString();
						modificationCheckDate =row[fnoArry[0].Split(new char[]{'_'})[3]].ToString();
					}
					else
					{
						orgValue = this.D[e.FNo].S;
						modificationCheckDate = this.D[fnoArry[0]].S;
					}

					// A prompt appears only for a real change, the new value differing from the
					// stored one, while the linked value is non-empty; which prompt depends on the
					// product.
					if (e.Value != orgValue &&  modificationCheckDate != "")
					{
						switch (this.D.Product)
						{
							// An empty new value shows an OK/Cancel message, otherwise a message
							// chosen by X_Cloud. OK or No clears the linked value and the form is
							// redrawn; Cancel or no answer marks the event handled and returns
							// before X_FieldModified is set.
							case ProductType.ptHotei:
								{
									this.MessageMan.IsDetailMessageDisp = true;

									string pressKey = string.Empty;

									if (string.IsNullOrEmpty(e.Value) == true)
									{
										pressKey = this.MessageMan.SMessageShow("HOTEI148", null, "OK", "Cancel", true, 0, "", this);
									}
									else
									{
										pressKey = this.MessageMan.HMessageShow(this.D["X_Cloud"].I == 1 ? "HOTEI060" : "HOTEI051", "", false, null);
									}

									this.MessageMan.IsDetailMessageDisp = false;

									if (pressKey == "OK" || pressKey == "No")
									{
										if (e.FNo.Split(new char[] { '_' })[1] == "D")
										{
											row.BeginEdit();
											row[fnoArry[0].Split(new char[] { '_' })[3]] = "";
											row.EndEdit();
										}
										else
										{
											this.D[fnoArry[0]].S = "";
										}

									}
									else if (string.IsNullOrEmpty(pressKey) == true || pressKey == "Cancel")
									{
										e.Handled = true;
										return;
									}
									this.ReDraw();
								}
								break;
							case ProductType.ptShohi:
								// Prompts only when field K01000_T_1_1_28 is 1; 'SHOHINo' clears
								// the linked value and 'SHOHICancel' marks the event handled and
								// returns.
								if (_D["K01000_T_1_1_28"].I == 1)
								{
									this.MessageMan.IsDetailMessageDisp = true;

									string pressKey = string.Empty;

									pressKey = this.MessageMan.HMessageShow(this.D["X_Cloud"].I == 1 ? "SHOHI018" : "SHOHI020", "", false, null);

									if (pressKey == "SHOHINo")
									{
										if (e.FNo.Split(new char[] { '_' })[1] == "D")
										{
											row.BeginEdit();
											row[fnoArry[0].Split(new char[] { '_' })[3]] = "";
											row.EndEdit();
										}
										else
										{
											this.D[fnoArry[0]].S = "";
										}
									}
									else if (pressKey == "SHOHICancel")
									{
										e.Handled = true;
										return;
									}

									this.MessageMan.IsDetailMessageDisp = false;
								}
								break;
							case ProductType.ptShotoku:
								// Prompts on every such change; 'SHOTOKUNo' clears the linked
								// value and 'SHOTOKUCancel' marks the event handled and returns.
								this.MessageMan.IsDetailMessageDisp = true;

								{
									string pressKey = string.Empty;

									pressKey = this.MessageMan.HMessageShow("SHOTOKU046", "", false, null);

									if (pressKey == "SHOTOKUNo")
									{
										if (e.FNo.Split(new char[] { '_' })[1] == "D")
										{
											row.BeginEdit();
											row[fnoArry[0].Split(new char[] { '_' })[3]] = "";
											row.EndEdit();
										}
										else
										{
											this.D[fnoArry[0]].S = "";
										}
									}
									else if (pressKey == "SHOTOKUCancel")
									{
										e.Handled = true;
										return;
									}

									this.MessageMan.IsDetailMessageDisp = false;
								}
								break;
						}

						// Set for every change here that was not cancelled, whatever the answer or
						// product.
						this.D["X_FieldModified"].I = 1;
					}
				}


				// A second check runs unless X_Cloud is 9: 0 selects the local list and any other
				// value the cloud list. A change with a non-empty linked value here only sets
				// X_FieldModified, with no prompt.
				if (this.D["X_Cloud"].I != 9)
				{
					//Local:0 Cloud:1
					Dictionary<string, string> checkTargetFNoDic = (this.D["X_Cloud"].I == 0) ? ((FormMainBase)this.MdiParent).ModificationCheckListLocal : ((FormMainBase)this.MdiParent).MynumberIDListCloud;

					if (checkTargetFNoDic.ContainsKey(e.FNo) == true)
					{
						string fno = checkTargetFNoDic[e.FNo];
	
						string orgValue = string.Empty;
						string modificationCheckDate = string.Empty;
						DataRow row = null;

						if (e.FNo.Split(new char[] { '_' })[1] == "D")
						{
							row = GetActiveRow();
							orgValue = row[e.FNo.Split(new char[]{'_'})[3]].ToString();
							// For grid fields the linked value comes through the overridable
							// GetMynumberID.
							modificationCheckDate = this.GetMynumberID(row, fno);
						}
						else
						{
							orgValue = this.D[e.FNo].S;
							modificationCheckDate = this.D[fno].S;
						}

						if (e.Value != orgValue && modificationCheckDate != "")
						{
							this.D["X_FieldModified"].I = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Default reads the DataRow column named by the fourth '_' segment of the field number;
		/// for 'K01000_T_1_1_28' that column is '1'.
		/// </summary>
		protected virtual string GetMynumberID(DataRow row_ , string mynumberIDFNo_)
		{
			return row_[mynumberIDFNo_.Split(new char[]{'_'})[3]].ToString();
		}

		public virtual void FormMDIBase_Deactivate(object sender, EventArgs e)
		{
			// Lets the current row leave its cell and then sets isStopPaint; if leaving throws,
			// the flag is not set.
			try
			{
				if (this.Row != null)
				{
					this.Row.ExecuteLeaveCell();
				}
				this.isStopPaint = true;
			}
			catch
			{
			}


		}

		/// <summary>
		/// フォームがアクティブ化したときのイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void FormMDIBase_Activated(object sender, EventArgs e)
		{
			//体制ヨミ、質疑表で強制的にアクティブフォームを変更中の場合（ボタンをクリックして別フォーム開いたときのアクティベートを止める）
			if (this.ParentForm is FormMainBase && ((FormMainBase)this.ParentForm).ForceActiveForm != null)
			{
				// The whole handler is skipped while the main form forces a different active form.
				return;
			}

			this.SuspendLayout();
			try
			{
				// Re-enables resize handling, re-selects the active field without scrolling a
				// grid, shows and focuses a text-like editor, refreshes values with ReDraw and
				// then updates the main form's buttons; StateChange comes after ReDraw as it
				// requires.
				this.isStopPaint = false;
				
				this.Row.IsMoveControl = true;

				if (this.Row is Rows)
				{
					//行を移動する際にスクロールをしないようにする。
					this.MoveFieldNo(this.GetActiveFldNo(), this.GetActiveRowIndex());
				}
				else if (this.Row != null)
				{
					this.MoveFieldNo(this.GetActiveFldNo());
				}

				if (this.Row.Editor != null)
				{
					if (this.Row.Editor is Com.laTextBox || this.Row.Editor is Com.laComboBox || this.Row.Editor is Controls.laMultilineTextBox)
					{
						//行があれば表示する。（バグ100637）下へのフォーカス移動と移動後の行クリックで改善しました。
						((Control)this.Row.Editor).Visible = true;
						((System.Windows.Forms.Control)this.Row.Editor).Focus();
					}
				}

				//再計算
				this.ReDraw();

				this.StateChange();
			}
			catch
			{
				throw;
			}
			finally
			{
				this.ResumeLayout();
			}
		}

		/// <summary>
		/// 上部の状態を変更する処理です。（必ずReDrawの後で）
		/// </summary>
		public void StateChange()
		{
			// Raises the page, row edit, cell edit, overwrite and combo box events in that order.
			// Page state comes first; since ChangePageStateEx may switch Row to the first grid,
			// the later builders then read that grid. Every event needs a subscriber, as none is
			// null-checked.
			this.ExecuteChangePageState();
	        this.ExecuteChangeRowEditState();
	        this.ExecuteChangeCellEditState();
	        this.ExecuteChangeOverWriteState();
	        this.ExecuteChangeSelectComboBox();
	    }

		public static OSVersion GetOSVersion()
		{
			// Maps NT versions: 5.0 to Win2000, 5.1 to WinXP, 6.0 to WinVista and 6.1 to Win7; any
			// other version or platform gives Etc. WndProc acts only on WinXP.
			OSVersion osVersion = OSVersion.Etc;
			try
			{
				System.OperatingSystem os = System.Environment.OSVersion;

				if (os.Platform == System.PlatformID.Win32NT)
				{
					//Windwos NT / 2000 / XP / Server 2003
					if (os.Version.Major == 5)
					{
						switch (os.Version.Minor)
						{
							case 0:
								osVersion = OSVersion.Win2000;
								break;
							case 1:
								osVersion = OSVersion.WinXP;
								break;
						}
					}else if (os.Version.Major == 6 )
					{
						switch (os.Version.Minor)
						{
							case 0:
								osVersion = OSVersion.WinVista;
								break;
							case 1:
								osVersion = OSVersion.Win7;
								break;
						}
					}
				}
			}
			catch
			{ }

			return osVersion;
		}

		public void ControlScroll()
		{
			// Rebuilds RowList from the whole control tree, records the screen DPI from this
			// form's window handle and sizes the scroll area: directly at 96 DPI, otherwise
			// through DPISizeChange, which ends with MDIScrollControl itself.
			this.rowList.Clear();
			this.RowSetting(this.Controls);

            Com.ControlsManager.GetInstance().DPI = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;

            if (Com.ControlsManager.GetInstance().DPI != 96)
            {
                this.DPISizeChange();
                return;
            }
            this.MDIScrollControl();
		}

		/// <summary>
		/// DPISizeChangeの後で行われる処理 
		/// （サイズを合わしなければならない処理）
		/// 今のままだと子の親が変更された
		/// 場合指揮できないので、あるところで絞る必要がある
		/// ２５％以上は？スクロールが付かないため、
		/// その分だけ表示可能範囲を変更する
		/// </summary>
		public virtual void DPISizeChange()
		{
			// Anchors of the form's direct children are saved and set to None while containers are
			// resized, and restored in finally after the scroll extent is recomputed.
			ArrayList tmpDockList = new ArrayList();
			ArrayList tmpControlList = new ArrayList();
            
			try
			{
				foreach (System.Windows.Forms.Control c in this.Controls)
				{
					tmpDockList.Add(c.Anchor);
					tmpControlList.Add(c);

					c.Anchor = AnchorStyles.None;
				}

				float itemMargin = 1;

				foreach (Com.Row row in this.rowList)
				{
					try
					{
						// Grids inside a RowList: a horizontal grid widens the RowList to row
						// width plus ceil(2.5 × AdjustmentWidth), so AdjustmentWidth 3 adds
						// ceil(7.5) = 8 px, plus the row cursor width when shown; other grids set
						// its height to row height plus ceil(AdjustmentHeight) and the column
						// cursor height when shown.
						if (row is Com.Rows)
						{
							//RowListのチェック
							if (row.Parent.Parent is Com.RowList)
							{
								if (((Com.RowList)row.Parent.Parent).GridType == MeisaiType.横明細)
								{
									int adjustmentWidth = (int)Math.Ceiling(2.5F * Com.ControlsManager.GetInstance().AdjustmentWidth);
									((Com.RowList)row.Parent.Parent).Width = ((Com.Rows)row).GetRowSize().Width + adjustmentWidth;
									if (((Com.RowList)row.Parent.Parent).ShowRowCursor == true)
									{
										((Com.RowList)row.Parent.Parent).Width = ((Com.RowList)row.Parent.Parent).Width + ((Com.RowList)row.Parent.Parent).RowCursorWidth;
									}

									//フォームのチェック
									if (row.Parent.Parent.Parent is FormMDIBase == false)
									{
										// When the RowList sits in a TabPage, the tab control only
										// grows, to row width plus the same adjustment plus 15; in
										// any other non-form container the container takes exactly
										// the row width.
										if (row.Parent.Parent.Parent is TabPage)
										{
											int adjustmentWidth2 = ((Com.Rows)row).GetRowSize().Width + (int)Math.Ceiling(2.5F * Com.ControlsManager.GetInstance().AdjustmentWidth) + 15;
											if (row.Parent.Parent.Parent.Parent.Width < adjustmentWidth2)
											{
												row.Parent.Parent.Parent.Parent.Width = adjustmentWidth2;
											}
										}
										else
										{
											row.Parent.Parent.Parent.Width = ((Com.Rows)row).GetRowSize().Width;
										}
									}
								}
								else
								{
									int adjustmentHeight = (int)Math.Ceiling(itemMargin * Com.ControlsManager.GetInstance().AdjustmentHeight);
									((Com.RowList)row.Parent.Parent).Height = ((Com.Rows)row).GetRowSize().Height + adjustmentHeight;

									if (((Com.RowList)row.Parent.Parent).ShowColumnCursor == true)
									{
										((Com.RowList)row.Parent.Parent).Height = ((Com.RowList)row.Parent.Parent).Height + ((Com.RowList)row.Parent.Parent).ColumnCursorHeight;
									}
								}
							}
						}
						else if (row != null)
						{

							// Single rows take their own size plus 1 px. A TabPage parent's tab
							// control grows to at least the row size plus 15 in each direction,
							// and a Panel parent becomes row width plus 1 plus the 2.5× width
							// adjustment.
							row.Width = row.GetRowSize().Width + 1;
							row.Height = row.GetRowSize().Height + 1;

							//フォームのチェック
							if ((row.Parent is RowList || row.Parent is FormMDIBase) == false)
							{
								//タブページ直下がよくあり
								//サイズ調整がうまくできない為
								if (row.Parent is TabPage)
								{
									int tmpAdjustmentSize = row.GetRowSize().Width + 15;

									if (row.Parent.Parent.Width < tmpAdjustmentSize)
									{
										row.Parent.Parent.Width = tmpAdjustmentSize;
									}
									int tabAdjustmentSize = row.GetRowSize().Height + 15;

									if (row.Parent.Parent.Height < tabAdjustmentSize)
									{
										row.Parent.Parent.Height = tabAdjustmentSize;
									}
								}
								else if (row.Parent is Panel)
								{
									row.Parent.Width = row.GetRowSize().Width + 1;

									int adjustmentWidth = (int)Math.Ceiling(2.5F * Com.ControlsManager.GetInstance().AdjustmentWidth);
									row.Parent.Width = row.Parent.Width + adjustmentWidth;
								}
							}
						}
					}
					catch { }
				}
			}
			finally
			{
				// Runs even after an exception, so the scroll extent is recomputed and the saved
				// anchors are put back.
				this.MDIScrollControl();

				for (int i = 0; i < tmpControlList.Count; i = i + 1)
				{
					((System.Windows.Forms.Control)tmpControlList[i]).Anchor = (AnchorStyles)tmpDockList[i];
				}
			}
		}

		/// <summary>
		/// スクロールバーの設定処理
		/// </summary>
		protected virtual void MDIScrollControl()
		{
			// Moves the DummyScrollControl label to the far corner of the content so AutoScroll
			// offers scrollbars reaching the children. With no AutoScrollMinSize width, a child at
			// X 300 and width 200 that exceeds the running value sets w to 490, the edge minus 10;
			// otherwise the minimum size is used as is. Without a DataManager nothing moves.
			int w = 0;
			int h = 0;

			if (this.D == null) { return; }


			foreach (System.Windows.Forms.Control c in this.Controls)
			{
				//AutoScrollMinSizeはDPI変更時に呼ばれても値が変わらないタイプの子なので、そんな場合の処理（メカチェック１２）

				if (this.AutoScrollMinSize.Width == 0)
				{
					if (w < c.Location.X + c.Width)
					{
						w =c.Location.X + c.Width - 10; //-10//入力の末尾看板が邪魔してウインドウ下にインするときがあるのでマージンを減らした
					}
				}
				else
				{
					w =  this.AutoScrollMinSize.Width;
				}


				if (this.AutoScrollMinSize.Width == 0)
				{
					if (h < c.Location.Y + c.Height)
					{
						h = c.Location.Y + c.Height - 10;
					}
				}
				else
				{
					h = this.AutoScrollMinSize.Height;
				}
			}

			this.DummyScrollControl.Location = new Point(w, h);
			this.DummyScrollControl.SendToBack();
		}

		/// <summary>
		/// Records the OS for WndProc, then binds D through SetDataManager and selects a starting
		/// field: DefaultFieldNo when set, otherwise the first editor found by the scan below.
		/// Without a DataManager only the OS is recorded.
		/// </summary>
		protected void FormMDIBase_Load(object sender, EventArgs e)
		{
			try
			{
				//現在Windows OSのバージョンを判定
				this.OS = GetOSVersion();


				if (this.D != null)
				{
					this.SetDataManager(this.D);

					if (string.IsNullOrEmpty(this._defaultFieldNo) == false)
					{
						this.MoveFieldNo(this._defaultFieldNo);
					}
					else
					{
						//rowに編集コントロールが入ってい行（コントロールはrowの入れ子構造になっているので、
						//入ってない上位の行が最初に来るとコントロールパージ処理はできないが、ここでは特に影響ないため最後からみていく
						//行毎の初期行続きから行う
						for (int i = this.rowList.Count - 1; i >= 0; i = i - 1)
						{
							// Scans rows from last to first, trying each cell until a row ends up
							// with an editor; setting i to -1 also ends the outer loop. Move
							// failures on a cell are ignored.
							Com.Row row = (Com.Row)this.rowList[i];

							foreach (Cell cell in row.Cells)
							{
								try
								{
									row.MoveFieldNo(cell.FieldName);
								}
								catch
								{}

								if (row.Editor != null)
								{
									//入力コントロールをみつけたとき抜ける
									i = -1;
									break;
								}
							}
						}
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 各コンボボックス型のフィールド初期処理を行った後に1回呼ばれる。
		/// </summary>
		public virtual void AfterComboBoxLoadCell()
		{
		}

		protected void FormMDIBase_Shown(object sender, EventArgs e)
		{
			try
			{
				// Focuses the editor once the form is first shown; a missing row or editor is
				// ignored.
				if (this.Row.Editor is Control)
				{
					((Control)this.Row.Editor).Focus();
				}
			}
			catch
			{
			}
		}

		protected void FormMDIBase_Resize(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// マイナスキー入力を無効にするフィールドNoチェック。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void FormMDIBase_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// A '-' key is swallowed when the active field is listed in _MinusCancelFNoList;
				// with KeyPreview on, the form sees the key before the focused editor does.
				if (e.KeyChar == '-' && this._MinusCancelFNoList.Count > 0)
				{
					//マイナスキーを取り込むので
					foreach (string fno in this._MinusCancelFNoList)
					{
						if (this.GetActiveFldNo() == fno)
						{
							e.Handled = true;
							break;
						}
					}
				}
			}
			catch
			{
			}

		}

		protected void FormMDIBase_Move(object sender, EventArgs e)
		{
			// Repaints the whole form after every move.
			this.Refresh();
		}

		/// <summary>
		/// Form上をクリックした際にフォーカスが戻らない為に対策
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void FormMDIBase_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				// Clicking the form or a row (rows are wired to this in RowSetting) activates the
				// form when it does not have focus, which can raise the Activated handler.
				if (!this.Focused)
				{
					Activate();
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// XPスクロール対策
		/// or Microsoft Windows XP: スクロールの問題に対する対策（修正プログラムの公開技術情報）
		/// http://support.microsoft.com/default.aspx?scid=kb;ja;873434 参照
		/// *非クライアント領域に対してクリップ領域が設定されていることが、ペイントが正常に動作しない原因と想定（もしかしたら逆かな？）
		/// クライアント領域を移動するためのメッセージを自動スクロールの際に受け取っている
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// On WinXP only, a message matching either listed code whose WParam prints as 8 makes
			// the form repaint first; every message still reaches base.WndProc.
			if (this.OS == OSVersion.WinXP)
			{
				try
				{
					int nMsg = m.Msg;
					if (nMsg == 0x114 || nMsg == 0x115)
					{
						if (m.WParam.ToString() == Convert.ToString(0x8))
						{
							this.Refresh();
						}
					}
				}
				catch
				{
				}
			}

			base.WndProc(ref m);
		}

		/// <summary>
		/// 引数のフィールドNoの入力セルを取得する
		/// </summary>
		/// <param name="fieldNo_"></param>
		/// <returns></returns>
		public Com.Cell GetCell(string fieldNo_)
		{
			// Returns the first row's match for the field, or a new empty Cell when none matches
			// or an error occurs, so callers never get null.
			Com.Cell cell = new Cell();
			try
			{
				foreach (Com.Row row in this.RowList)
				{
					if (row.GetCell(fieldNo_) != null)
					{
						cell = row.GetCell(fieldNo_);
						break;
					}
				}
			}
			catch { }

			return cell;
		}

        public void NextPageChange()
        {
            // Pages only a paged grid, but raises the page state in every case.
            if (this._row is Com.Rows && ((Com.Rows)this._row).IsPageChange)
            {
                ((Com.Rows)this._row).NextPageChange();
            }

            this.ExecuteChangePageState();
        }

        public void PrevPageChange()
        {
            // Same as NextPageChange in the other direction.
            if (this._row is Com.Rows && ((Com.Rows)this._row).IsPageChange)
            {
                ((Com.Rows)this._row).PrevPageChange();
            }

            this.ExecuteChangePageState();
        }

        public bool GetIsPageChange()
        {
            // Goes through ChangePageStateEx, so it can switch Row to the first grid in the same
            // way.
            return this.ChangePageStateEx().IsPageChange;
        }

        /// <summary>
        /// Empty hook called after F8 in dialog mode with the Shift state.
        /// </summary>
        protected virtual void F8KeyDown(bool isShift_)
        {
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Base handling first; then Ctrl+PageDown or Ctrl+PageUp switches the tab page around
            // the current editor and suppresses the key. In dialog mode F8 sets the row's combo
            // selection (true with Shift) and calls F8KeyDown, and F9 sets IsAtrCalc and calls
            // ChangeOverWrite on the row. Exceptions are ignored.
            base.OnKeyDown(e);

            try
            {
                switch (e.KeyCode)
                {
                    case Keys.PageDown:
                    case Keys.PageUp:
                        if (e.Control == true)
                        {
                            this.TabPageChange(this.Row.Editor as Control, e.KeyCode == Keys.PageDown);
                            e.SuppressKeyPress = true;
                        }
                        break;
                }

                if (this.IsDialog == true)
                {
                    // 計算対象の入力規制を行っているキーを有効にする。
                    switch (e.KeyCode)
                    {
                        case Keys.F8:
                            if (e.Shift == true)
                            {
                                this.Row.ChangeSelectComboBox(true);

                                this.F8KeyDown(true);
                            }
                            else
                            {
                                this.Row.ChangeSelectComboBox(false);

                                this.F8KeyDown(false);
                            }
                            break;
                        case Keys.F9:
                            this.Row.IsAtrCalc = true;
                            this.Row.ChangeOverWrite();
                            break;
                    }
                }
            }
            catch { }
        }

		/// <summary>
		/// 表組のタブページを変更する
		/// </summary>
		/// <param name="control_">当該のControl</param>
		/// <param name="nextPage">NextならTrue PreviousならFalse</param>
		private void TabPageChange(Control control_, bool nextPage)
		{
			// Walks up from the editor to the nearest TabControl or UltraTabControl and moves one
			// tab with wraparound: with 3 tabs, next from index 2 gives 3, which wraps to 0, and
			// previous from 0 gives -1, which wraps to 2. Reaching the form itself stops without
			// change, as does a null editor through the caught exception.
			try
			{
				if (control_.Parent == this)
				{
					// 自分自身のタブは操作しない
					return;
				}
				else if (control_.Parent is TabControl)
				{
					//// 表組(.NET)
					TabControl tab = (TabControl)control_.Parent;
					int num = tab.SelectedIndex;

					num += (nextPage == true ? 1 : -1);

					if (num < 0) { num = tab.TabPages.Count - 1; }
					if (num == tab.TabPages.Count) { num = 0; }

					tab.SelectedIndex = num;
				}
				else if (control_.Parent is Infragistics.Win.UltraWinTabControl.UltraTabControl)
				{
					// For TAX23, moving forward looks for the next visible tab; if no later tab is
					// visible, num keeps the current index and the selection stays.
					if (this.D.Product == ProductType.TAX23) //基本ここ。
					{
						// 表組(Infragistics)
						Infragistics.Win.UltraWinTabControl.UltraTabControl tab = (Infragistics.Win.UltraWinTabControl.UltraTabControl)control_.Parent;
						int num = tab.SelectedTab.Index;
						if (nextPage == true)
						{
							for (int idx = num + 1; idx < tab.Tabs.Count; idx++)
							{
								if (tab.Tabs[idx].Visible == true)
								{
									num = idx;
									break;
								}
							}
						}
						else
						{
							for (int idx = num - 1; idx < tab.Tabs.Count; idx--)
							{
								if (tab.Tabs[idx].Visible == true)
								{
									num = idx;
									break;
								}
							}
						}
						if (num < 0) { num = tab.Tabs.Count - 1; }
						if (num == tab.Tabs.Count) { num = 0; }

						tab.SelectedTab = tab.Tabs[num];
						tab.SelectedTab.Active = true;
					}
					else
					{
						Infragistics.Win.UltraWinTabControl.UltraTabControl tab = (Infragistics.Win.UltraWinTabControl.UltraTabControl)control_.Parent;
						int num = tab.SelectedTab.Index;

						num += (nextPage == true ? 1 : -1);

						if (num < 0) { num = tab.Tabs.Count - 1; }
						if (num == tab.Tabs.Count) { num = 0; }

						tab.SelectedTab = (tab.Tabs[num]);
						tab.SelectedTab.Active = true;
					}
				}
				else
				{
					// タブの親を遡る
					this.TabPageChange(control_.Parent, nextPage);
				}
			}
			catch { }
		}

		/// <summary>
		/// Empty hook called once by the CalcColor setter with the new background color.
		/// </summary>
		protected virtual void ColorChange(Color color_)
		{}

		/// <summary>
		/// Rewrites fixed-cell captions written as '○' plus a label into one enclosed character,
		/// for the numbers 21 to 50, the listed katakana and Latin letters: '○21' becomes '㉑' and
		/// '○A' becomes 'Ⓐ'. Any other text stays unchanged and errors are ignored.
		/// </summary>
		protected void ConvertMaruKakomiMoji()
		{
			try
			{
				foreach (Row row in this.rowList)
				{
					foreach (FixedCell fcell in row.FixedCells)
					{
						switch (fcell.Text)
						{
							case "○21": fcell.Text = "㉑"; break;
							case "○22": fcell.Text = "㉒"; break;
							case "○23": fcell.Text = "㉓"; break;
							case "○24": fcell.Text = "㉔"; break;
							case "○25": fcell.Text = "㉕"; break;
							case "○26": fcell.Text = "㉖"; break;
							case "○27": fcell.Text = "㉗"; break;
							case "○28": fcell.Text = "㉘"; break;
							case "○29": fcell.Text = "㉙"; break;
							case "○30": fcell.Text = "㉚"; break;
							case "○31": fcell.Text = "㉛"; break;
							case "○32": fcell.Text = "㉜"; break;
							case "○33": fcell.Text = "㉝"; break;
							case "○34": fcell.Text = "㉞"; break;
							case "○35": fcell.Text = "㉟"; break;
							case "○36": fcell.Text = "㊱"; break;
							case "○37": fcell.Text = "㊲"; break;
							case "○38": fcell.Text = "㊳"; break;
							case "○39": fcell.Text = "㊴"; break;
							case "○40": fcell.Text = "㊵"; break;
							case "○41": fcell.Text = "㊶"; break;
							case "○42": fcell.Text = "㊷"; break;
							case "○43": fcell.Text = "㊸"; break;
							case "○44": fcell.Text = "㊹"; break;
							case "○45": fcell.Text = "㊺"; break;
							case "○46": fcell.Text = "㊻"; break;
							case "○47": fcell.Text = "㊼"; break;
							case "○48": fcell.Text = "㊽"; break;
							case "○49": fcell.Text = "㊾"; break;
							case "○50": fcell.Text = "㊿"; break;
							case "○ア": fcell.Text = "㋐"; break;
							case "○イ": fcell.Text = "㋑"; break;
							case "○ウ": fcell.Text = "㋒"; break;
							case "○エ": fcell.Text = "㋓"; break;
							case "○オ": fcell.Text = "㋔"; break;
							case "○カ": fcell.Text = "㋕"; break;
							case "○キ": fcell.Text = "㋖"; break;
							case "○ク": fcell.Text = "㋗"; break;
							case "○ケ": fcell.Text = "㋘"; break;
							case "○コ": fcell.Text = "㋙"; break;
							case "○サ": fcell.Text = "㋚"; break;
							case "○シ": fcell.Text = "㋛"; break;
							case "○ス": fcell.Text = "㋜"; break;
							case "○セ": fcell.Text = "㋝"; break;
							case "○ソ": fcell.Text = "㋞"; break;
							case "○タ": fcell.Text = "㋟"; break;
							case "○チ": fcell.Text = "㋠"; break;
							case "○ツ": fcell.Text = "㋡"; break;
							case "○テ": fcell.Text = "㋢"; break;
							case "○ト": fcell.Text = "㋣"; break;
							case "○ナ": fcell.Text = "㋤"; break;
							case "○ニ": fcell.Text = "㋥"; break;
							case "○ヌ": fcell.Text = "㋦"; break;
							case "○ネ": fcell.Text = "㋧"; break;
							case "○ノ": fcell.Text = "㋨"; break;
							case "○ハ": fcell.Text = "㋩"; break;
							case "○ヒ": fcell.Text = "㋪"; break;
							case "○フ": fcell.Text = "㋫"; break;
							case "○ヘ": fcell.Text = "㋬"; break;
							case "○ホ": fcell.Text = "㋭"; break;
							case "○マ": fcell.Text = "㋮"; break;
							case "○ミ": fcell.Text = "㋯"; break;
							case "○ム": fcell.Text = "㋰"; break;
							case "○メ": fcell.Text = "㋱"; break;
							case "○モ": fcell.Text = "㋲"; break;
							case "○ヤ": fcell.Text = "㋳"; break;
							case "○ユ": fcell.Text = "㋴"; break;
							case "○ヨ": fcell.Text = "㋵"; break;
							case "○ラ": fcell.Text = "㋶"; break;
							case "○リ": fcell.Text = "㋷"; break;
							case "○ル": fcell.Text = "㋸"; break;
							case "○レ": fcell.Text = "㋹"; break;
							case "○ロ": fcell.Text = "㋺"; break;
							case "○ワ": fcell.Text = "㋻"; break;
							case "○ヲ": fcell.Text = "㋾"; break;
							case "○A": fcell.Text = "Ⓐ"; break;
							case "○B": fcell.Text = "Ⓑ"; break;
							case "○C": fcell.Text = "Ⓒ"; break;
							case "○D": fcell.Text = "Ⓓ"; break;
							case "○E": fcell.Text = "Ⓔ"; break;
							case "○F": fcell.Text = "Ⓕ"; break;
							case "○G": fcell.Text = "Ⓖ"; break;
							case "○H": fcell.Text = "Ⓗ"; break;
							case "○I": fcell.Text = "Ⓘ"; break;
							case "○J": fcell.Text = "Ⓙ"; break;
							case "○K": fcell.Text = "Ⓚ"; break;
							case "○L": fcell.Text = "Ⓛ"; break;
							case "○M": fcell.Text = "Ⓜ"; break;
							case "○N": fcell.Text = "Ⓝ"; break;
							case "○O": fcell.Text = "Ⓞ"; break;
							case "○P": fcell.Text = "Ⓟ"; break;
							case "○Q": fcell.Text = "Ⓠ"; break;
							case "○R": fcell.Text = "Ⓡ"; break;
							case "○S": fcell.Text = "Ⓢ"; break;
							case "○T": fcell.Text = "Ⓣ"; break;
							case "○U": fcell.Text = "Ⓤ"; break;
							case "○V": fcell.Text = "Ⓥ"; break;
							case "○W": fcell.Text = "Ⓦ"; break;
							case "○X": fcell.Text = "Ⓧ"; break;
							case "○Y": fcell.Text = "Ⓨ"; break;
							case "○Z": fcell.Text = "Ⓩ"; break;
							case "○a": fcell.Text = "ⓐ"; break;
							case "○b": fcell.Text = "ⓑ"; break;
							case "○c": fcell.Text = "ⓒ"; break;
							case "○d": fcell.Text = "ⓓ"; break;
							case "○e": fcell.Text = "ⓔ"; break;
							case "○f": fcell.Text = "ⓕ"; break;
							case "○g": fcell.Text = "ⓖ"; break;
							case "○h": fcell.Text = "ⓗ"; break;
							case "○i": fcell.Text = "ⓘ"; break;
							case "○j": fcell.Text = "ⓙ"; break;
							case "○k": fcell.Text = "ⓚ"; break;
							case "○l": fcell.Text = "ⓛ"; break;
							case "○m": fcell.Text = "ⓜ"; break;
							case "○n": fcell.Text = "ⓝ"; break;
							case "○o": fcell.Text = "ⓞ"; break;
							case "○p": fcell.Text = "ⓟ"; break;
							case "○q": fcell.Text = "ⓠ"; break;
							case "○r": fcell.Text = "ⓡ"; break;
							case "○s": fcell.Text = "ⓢ"; break;
							case "○t": fcell.Text = "ⓣ"; break;
							case "○u": fcell.Text = "ⓤ"; break;
							case "○v": fcell.Text = "ⓥ"; break;
							case "○w": fcell.Text = "ⓦ"; break;
							case "○x": fcell.Text = "ⓧ"; break;
							case "○y": fcell.Text = "ⓨ"; break;
							case "○z": fcell.Text = "ⓩ"; break;
						}
					}
				}
			}
			catch
			{ }

		}

		/// <summary>
		/// 申告書の一覧画面に戻る前に入力チェックを行う。
		/// </summary>
		/// <returns></returns>
		public virtual bool FormValidating()
		{
			// Default always passes the check; overrides supply the form's own validation.
			return true;
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// Disposes the designer container when disposing; the base Form then disposes the child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the DummyScrollControl label at the origin, turns on AutoScroll, double
		/// buffering and KeyPreview, and wires the form's deactivate, load, shown, activate, mouse,
		/// key, move and resize events to the handlers here.
		/// </summary>
		private void InitializeComponent()
		{
			this.DummyScrollControl = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// DummyScrollControl
			// 
			this.DummyScrollControl.AutoSize = true;
			this.DummyScrollControl.Location = new System.Drawing.Point(0, 0);
			this.DummyScrollControl.Name = "DummyScrollControl";
			this.DummyScrollControl.Size = new System.Drawing.Size(14, 13);
			this.DummyScrollControl.TabIndex = 0;
			this.DummyScrollControl.Text = " ";
			// 
			// FormMDIBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.LightGray; //ControlStyles.DoubleBuffer のみだと、Activateでちらつきあり
			this.ClientSize = new System.Drawing.Size(341, 288);
			this.Controls.Add(this.DummyScrollControl);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.KeyPreview = true;
			this.Name = "FormMDIBase";
			this.Text = "FormMDIBase";
			this.Deactivate += new System.EventHandler(this.FormMDIBase_Deactivate);
			this.Load += new System.EventHandler(this.FormMDIBase_Load);
			this.Shown += new System.EventHandler(this.FormMDIBase_Shown);
			this.Activated += new System.EventHandler(this.FormMDIBase_Activated);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMDIBase_MouseDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormMDIBase_KeyPress);
			this.Move += new System.EventHandler(this.FormMDIBase_Move);
			this.Resize += new System.EventHandler(this.FormMDIBase_Resize);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Values returned by GetOSVersion; Etc covers every version it does not match.
		/// </summary>
		public enum OSVersion
		{
			Etc,
			Win2000,
			WinXP,
			WinVista,
			Win7
		}
	}
}
