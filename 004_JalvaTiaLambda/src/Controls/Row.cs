/*
 * Draws one form row from its input cells and fixed cells, scaling unit coordinates through
 * ControlsManager, and moves one shared editor control among the input cells. Values and
 * attributes come from the DataManager. An item's attribute, or the cell's own when the item has
 * none, decides the fill colour, whether the cell can take focus, and whether check and radio
 * controls are shown or enabled. MoveCell follows explicit targets or position neighbours, skips
 * cells that cannot take input, and passes targets outside the row to the owning form. Every focus
 * change goes through MoveControl, which stores the old editor's value before the new editor
 * receives its cell.
 */
namespace JalvaTia.Lambda.Controls
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;

	/// <summary>
	/// <p>申請書行型 : 帳票の入力セル(Cells)と固定セル(FixedCells)を描画するコントロールです。</p>
	/// </summary>
	/// <remarks>
	/// <para>入力セルの値は DataManager から読み、フォーカスのあるセルだけを la* の入力コントロール
	/// (Editor)で編集します。入力コントロールは Cell.Control の名前でこの行の子コントロールから探します。</para>
	/// <para>セルの移動(MoveCell)では、Cell.MovePrev などの指定があればその項目へ(ほかの行の項目なら
	/// 帳票 MDI.MoveFieldNo に任せます)、なければ位置の近いセルへ移り、入力できない
	/// (計算・淡色化・非表示・未指定の)セルは飛ばします。</para>
	/// <para>入力値の格納前に BeforeCalculate、格納後に CalculatedCell、セル移動前に MovingCell、
	/// セルに入った時に EnterCell を起こします。</para>
	/// </remarks>
	[System.ComponentModel.Designer(typeof(RowEditor))]
	public class Row : UserControl
	{
		#region 列挙型・色

		/// <summary>
		/// 入力コントロールの背景色に使う LaColor の位置
		/// </summary>
		public enum Atr
		{
			/// <summary>
			/// These numbers are used as indexes into LaColor, in SetAttr, for the fill colour of
			/// input, disabled and overwrite cells.
			/// </summary>
			入力 = 1,
			無効 = 2,
			上書計算 = 3,
			上書入力 = 4,
		}

		/// <summary>
		/// LaColorIndex の値で引く色の表(名前のない位置は白)
		/// </summary>
		public static readonly Color[] LaColor = CreateLaColor();

		private static Color[] CreateLaColor()
		{
			// The table is sized up to Gainsboro, so any LaColorIndex up to that value can be used
			// as an index. Each position that has an enum name gets the system colour of the same
			// name.
			Color[] colors = new Color[(int)LaColorIndex.Gainsboro + 1];
			for (int i = 0; i < colors.Length; i++)
			{
				colors[i] = Enum.IsDefined(typeof(LaColorIndex), i)
					? Color.FromName(((LaColorIndex)i).ToString())
					: Color.White;
			}
			return colors;
		}

		#endregion

		#region デリゲート・イベント

		/// <summary>セル移動前</summary>
		public delegate void InvokeMoveCell(MoveEventArgs e_);
		/// <summary>セルに入った</summary>
		public delegate void InvokeEnterCell(object sender);
		/// <summary>入力値の格納前</summary>
		public delegate void InvokeBeforeCalculate(CalcEventArgs e);
		/// <summary>入力値の格納後</summary>
		public delegate void InvokeCalculatedCell(string fno_);
		/// <summary>入力域の幅を決める時</summary>
		public delegate void InvokeInputAreaSizeChange(SizeChangeEventArgs e);
		/// <summary>選択リストを作る時</summary>
		public delegate void InvokeMakeList(MakeListEventArg e);
		/// <summary>ボタンのフォントを決める時</summary>
		public delegate void InvokeChangeButtonFont(laButton laButton_, Cell cell_);
		/// <summary>セルの文字色を決める時</summary>
		public delegate void InvokeChangeBrushColor(ref Brush brush_, Cell cell_, Graphics graphics_);

		public event InvokeMoveCell MovingCell;
		public event InvokeEnterCell EnterCell;
		public event InvokeBeforeCalculate BeforeCalculate;
		public event InvokeCalculatedCell CalculatedCell;
		public event InvokeInputAreaSizeChange InputAreaSizeChange;
		public event InvokeMakeList MakeList;
		public event InvokeChangeButtonFont ChangeButtonFont;
		public event InvokeChangeBrushColor ChangeBrushColor;

		#endregion

		#region メンバ変数

		private CellCollection cells = new CellCollection();
		private FixedCellCollection fixedCells = new FixedCellCollection();
		private DataManager dataManager;
		private FormMDIBase mdi;
		private object editor;
		private LaColorIndex calcColor = LaColorIndex.LightGray;
		private bool isAtrCalc;
		private bool isStopPaint;
		protected bool _isScrollEx;
		private bool isMoveControl = true;
		/// <summary>
		/// A fresh list is created for each row, and the setter turns null into an empty list.
		/// </summary>
		private ArrayList minusCancelFNoList = new ArrayList();

		/// <summary>移動先を探す間に通った項目(同じ項目に戻ったら探すのをやめる)</summary>
		protected ArrayList failureFNoList = new ArrayList();

		/// <summary>行をまたぐ移動の深さ(MoveCell)</summary>
		[ThreadStatic]
		private static int crossRowDepth;
		/// <summary>
		/// Limits how deeply MoveCell can nest through the form when moves cross from row to row.
		/// </summary>
		private const int MAX_CROSS_ROW_DEPTH = 32;

		/// <summary>ChangeButtonFont を起こし済みのボタン</summary>
		private List<laButton> fontChangedButtons = new List<laButton>();

		/// <summary>描き直しを受ける帳票(OnHandleCreated)</summary>
		private Form invalidatingForm;

		/// <summary>フィールド番号メモリ(デバッグ用に最後にクリックしたセル)</summary>
		private static string debugFieldNo = string.Empty;

		#endregion

		public Row()
		{
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			// The row's own background is the calc colour, which is also the fill SetAttr uses for
			// cells that cannot take input.
			this.BackColor = LaColor[(int)this.calcColor];
		}

		#region プロパティ

		/// <summary>入力セル</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CellCollection Cells
		{
			get { return this.cells; }
			set { this.cells = value ?? new CellCollection(); }
		}

		/// <summary>固定セル</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FixedCellCollection FixedCells
		{
			get { return this.fixedCells; }
			set { this.fixedCells = value ?? new FixedCellCollection(); }
		}

		/// <summary>値を読み書きするデータ(属性がまだ無い項目はセルの既定属性を持つ)</summary>
		[Browsable(false)]
		public DataManager DataManager
		{
			get { return this.dataManager; }
			set
			{
				this.dataManager = value;
				// The attribute defaults and check controls below run only for a single row. Rows,
				// the detail list, handles its cells itself.
				if (value == null || this is Rows)
				{
					return;
				}
				foreach (Cell cell in this.cells)
				{
					// Fills in the cell's default attribute only while the item's attribute is
					// unset, so an attribute that was already set or loaded is kept.
					if (cell != null && cell.FieldName != string.Empty && value[cell.FieldName].A == FieldAttribute.未指定)
					{
						value[cell.FieldName].A = cell.Attribute;
					}
					if (cell != null && (cell.ControlType == CellControl.CheckBox || cell.ControlType == CellControl.RadioButton))
					{
						// フォーカスが来る前に、チェックボックス・ラジオボタンに項目を渡しておく
						this.ShowCheckControl(cell);
					}
				}
			}
		}

		/// <summary>この行を持つ帳票</summary>
		[Browsable(false)]
		public FormMDIBase MDI
		{
			get { return this.mdi; }
			set { this.mdi = value; }
		}

		/// <summary>今の入力コントロール(IInputCompo)</summary>
		[Browsable(false)]
		public object Editor
		{
			get { return this.editor; }
			set { this.editor = value; }
		}

		/// <summary>計算セル(入力できないセル)と行の背景色</summary>
		public LaColorIndex CalcColor
		{
			get { return this.calcColor; }
			set
			{
				this.calcColor = value;
				// The background follows the calc colour, so non-input cells, which SetAttr fills
				// with calcColor, blend into the row.
				this.BackColor = LaColor[(int)value];
			}
		}

		/// <summary>上書き切替(F9)の実行中</summary>
		public bool IsAtrCalc
		{
			get { return this.isAtrCalc; }
			set { this.isAtrCalc = value; }
		}

		/// <summary>描画を止める</summary>
		public bool IsStopPaint
		{
			get { return this.isStopPaint; }
			set { this.isStopPaint = value; }
		}

		/// <summary>セル移動時に入力コントロールを入れ替えて表示する</summary>
		public bool IsScrollEx
		{
			get { return this._isScrollEx; }
			set { this._isScrollEx = value; }
		}

		/// <summary>入力コントロールを移動できる</summary>
		public bool IsMoveControl
		{
			get { return this.isMoveControl; }
			set { this.isMoveControl = value; }
		}

		/// <summary>マイナス入力を受け付けない項目</summary>
		public ArrayList MinusCancelFNoList
		{
			get { return this.minusCancelFNoList; }
			set { this.minusCancelFNoList = value ?? new ArrayList(); }
		}

		#endregion

		#region セルの検索

		/// <summary>
		/// 項目名のセルを返します(なければ null)。
		/// </summary>
		public Cell GetCell(string fNo_)
		{
			// Returns the first match in collection order; with duplicate field names, the later
			// cells are never found by name.
			foreach (Cell cell in this.cells)
			{
				if (cell != null && cell.FieldName == fNo_)
				{
					return cell;
				}
			}
			return null;
		}

		/// <summary>
		/// セルの入力コントロール(Cell.Control の名前の子コントロール)を返します(なければ null)。
		/// </summary>
		protected object GetInputControl(Cell cell_)
		{
			if (cell_ == null || string.IsNullOrEmpty(cell_.Control))
			{
				return null;
			}
			// Looks only at direct children and only at those that implement IInputCompo, so a
			// control with the right name nested deeper is not found.
			foreach (Control c in this.Controls)
			{
				if (c.Name == cell_.Control && c is IInputCompo)
				{
					return c;
				}
			}
			return null;
		}

		/// <summary>
		/// 同じセル(項目名と位置が同じ)か
		/// </summary>
		protected bool EqualsCell(Cell cell1_, Cell cell2_)
		{
			// A null on either side gives false, even when both are null.
			if (cell1_ == null || cell2_ == null)
			{
				return false;
			}
			return cell1_.FieldName == cell2_.FieldName && cell1_.Location == cell2_.Location;
		}

		/// <summary>
		/// 親コントロールを近い順に返します。スクロールしない ScrollableControl (AutoScroll が false の帳票や
		/// SplitContainer)は含めません：呼び出し側は止めたスクロールを AutoScroll = true で戻すためです。
		/// </summary>
		protected ArrayList GetParentList()
		{
			ArrayList list = new ArrayList();
			for (Control c = this.Parent; c != null; c = c.Parent)
			{
				if (!(c is ScrollableControl) || ((ScrollableControl)c).AutoScroll)
				{
					list.Add(c);
				}
			}
			return list;
		}

		/// <summary>
		/// セルの属性(項目の属性が未指定ならセルの属性)
		/// </summary>
		protected FieldAttribute GetCellAttribute(Cell cell_)
		{
			// Without a DataManager, the cell's own attribute is used.
			FieldAttribute atr = FieldAttribute.未指定;
			if (this.dataManager != null)
			{
				atr = this.dataManager[cell_.FieldName].A;
			}
			return atr == FieldAttribute.未指定 ? cell_.Attribute : atr;
		}

		/// <summary>
		/// 項目へ入力コントロールを移せるか(入力・上書入力・上書計算のセルだけ)
		/// </summary>
		public bool IsMoveCell(string fNo_)
		{
			// A field that is not in this row returns false, which MoveCell uses to tell a
			// same-row target from one it must skip.
			Cell cell = this.GetCell(fNo_);
			if (cell == null)
			{
				return false;
			}
			switch (this.GetCellAttribute(cell))
			{
				case FieldAttribute.入力:
				case FieldAttribute.上書入力:
				case FieldAttribute.上書計算:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// セルに指定された移動先の項目名(指定がなければ空文字)
		/// </summary>
		protected string GetMoveFNo(string fNo_, CellMove cellMove_)
		{
			Cell cell = this.GetCell(fNo_);
			if (cell == null)
			{
				return string.Empty;
			}
			switch (cellMove_)
			{
				case CellMove.cmPrev: return cell.MovePrev;
				case CellMove.cmNext: return cell.MoveNext;
				case CellMove.cmRight: return cell.MoveRight;
				case CellMove.cmLeft: return cell.MoveLeft;
				case CellMove.cmUp: return cell.MoveUp;
				case CellMove.cmDown: return cell.MoveDown;
				// Any other direction returns the current name; MoveCell then finds it already
				// passed and stays on the start cell.
				default: return fNo_;
			}
		}

		/// <summary>
		/// 位置で決まる隣のセル(次・前は上から下、左から右の順)
		/// </summary>
		protected Cell GetNeighborCell(Cell cell_, CellMove cellMove_)
		{
			Cell next = null;
			if (cell_ == null)
			{
				return null;
			}
			// Keeps the nearest candidate seen so far. For example, from (10,20) moving right with
			// cells at (50,20), (30,20) and (30,40): (50,20) is taken first and then replaced by
			// (30,20), while (30,40) is on another Y and is ignored. Right, left, up and down need
			// an exact equal Y or X.
			foreach (Cell c in this.cells)
			{
				if (c == null || c == cell_)
				{
					continue;
				}
				bool candidate = false;
				switch (cellMove_)
				{
					case CellMove.cmNext:
						// Next is the smallest position after the current one; Prev, below, is the
						// largest position before it. Cells at the same position compare as 0 and
						// are never chosen.
						candidate = ComparePosition(c, cell_) > 0 && (next == null || ComparePosition(c, next) < 0);
						break;
					case CellMove.cmPrev:
						candidate = ComparePosition(c, cell_) < 0 && (next == null || ComparePosition(c, next) > 0);
						break;
					case CellMove.cmRight:
						candidate = c.Location.Y == cell_.Location.Y && c.Location.X > cell_.Location.X && (next == null || c.Location.X < next.Location.X);
						break;
					case CellMove.cmLeft:
						candidate = c.Location.Y == cell_.Location.Y && c.Location.X < cell_.Location.X && (next == null || c.Location.X > next.Location.X);
						break;
					case CellMove.cmDown:
						candidate = c.Location.X == cell_.Location.X && c.Location.Y > cell_.Location.Y && (next == null || c.Location.Y < next.Location.Y);
						break;
					case CellMove.cmUp:
						candidate = c.Location.X == cell_.Location.X && c.Location.Y < cell_.Location.Y && (next == null || c.Location.Y > next.Location.Y);
						break;
				}
				if (candidate)
				{
					next = c;
				}
			}
			return next;
		}

		/// <summary>
		/// 上から下、左から右の順での前後(負なら cell1_ が前)
		/// </summary>
		private static int ComparePosition(Cell cell1_, Cell cell2_)
		{
			// Y decides first and X breaks ties. For example, (50,10) comes before (10,20) because
			// 10 < 20.
			if (cell1_.Location.Y != cell2_.Location.Y)
			{
				return cell1_.Location.Y.CompareTo(cell2_.Location.Y);
			}
			return cell1_.Location.X.CompareTo(cell2_.Location.X);
		}

		#endregion

		#region セルの移動

		/// <summary>
		/// <p>MoveCell メソッド。</p>
		/// </summary>
		/// <param name="fNo_">今の項目名</param>
		/// <param name="cellMove_">移動の方向</param>
		/// <param name="e_">キー情報(キーでない時は null)</param>
		/// <remarks>
		/// <para>MovingCell で止められなければ、指定の移動先、なければ位置の隣のセルへ移ります。
		/// 入力できないセルは同じ方向に飛ばし、行き先がなければ今のセルに留まります。</para>
		/// </remarks>
		public virtual void MoveCell(string fNo_, CellMove cellMove_, KeyEventArgs e_)
		{
			MoveEventArgs moveEventArgs = new MoveEventArgs(fNo_, e_, false);
			// Only key moves raise MovingCell. Calls with a null key, such as the one from
			// MoveFieldNo, cannot be cancelled by it.
			if (e_ != null)
			{
				this.OnMovingCell(moveEventArgs);
			}
			if (moveEventArgs.Handled)
			{
				return;
			}

			// Every field name tried is recorded, so a ring of cells that cannot take input ends
			// as soon as a name comes round again.
			List<string> passed = new List<string>();
			passed.Add(fNo_);
			string fNo = fNo_;
			while (true)
			{
				// An explicit target in the cell wins; position is used only when the target is
				// empty.
				string moveFNo = this.GetMoveFNo(fNo, cellMove_);
				if (string.IsNullOrEmpty(moveFNo))
				{
					Cell next = this.GetNeighborCell(this.GetCell(fNo), cellMove_);
					moveFNo = next == null ? string.Empty : next.FieldName;
				}
				// A name that is not in this row leaves the row. When there is no form, the loop
				// goes on instead: GetCell gives null, so no neighbour is found, and the row falls
				// back to the start cell.
				if (!string.IsNullOrEmpty(moveFNo) && this.GetCell(moveFNo) == null && this.mdi != null)
				{
					// 指定の移動先がほかの行にあれば、帳票にその行を探してもらう
					// (行をまたいで入力できないセルが輪になっていても止まるよう、深さを数える)
					if (crossRowDepth < MAX_CROSS_ROW_DEPTH)
					{
						crossRowDepth++;
						try
						{
							this.mdi.MoveFieldNo(moveFNo, cellMove_);
						}
						finally
						{
							crossRowDepth--;
						}
					}
					return;
				}
				if (string.IsNullOrEmpty(moveFNo) || passed.Contains(moveFNo))
				{
					// 移動先が見つからなかったので、今のセルに留まる
					if (this.IsMoveCell(fNo_))
					{
						this.MoveControl(this.GetCell(fNo_));
					}
					return;
				}
				if (this.IsMoveCell(moveFNo))
				{
					this.MoveControl(this.GetCell(moveFNo));
					return;
				}
				// Skipping a cell continues in the same direction from that cell. For example, if
				// A's MoveNext is B, B is a calc cell and B's next neighbour is C, which takes
				// input, focus lands on C.
				passed.Add(moveFNo);
				fNo = moveFNo;
			}
		}

		/// <summary>
		/// 入力コントロール(チェックボックスなど)のセルへ移ります。
		/// </summary>
		public void MoveCell(Control control_)
		{
			// Only the first cell bound to that control name counts; if it cannot take input, the
			// method returns without trying other cells.
			foreach (Cell cell in this.cells)
			{
				if (cell != null && cell.Control == control_.Name)
				{
					if (this.IsMoveCell(cell.FieldName))
					{
						this.MoveControl(cell);
					}
					return;
				}
			}
		}

		/// <summary>
		/// 項目へ入力コントロールを移します(入力できない項目なら移りません)。
		/// </summary>
		public virtual void MoveFieldNo(string fno_)
		{
			if (this.IsMoveCell(fno_))
			{
				this.MoveControl(this.GetCell(fno_));
			}
		}

		/// <summary>
		/// 項目へ入力コントロールを移します。入力できなければ同じ方向の次のセルへ移ります。
		/// </summary>
		public void MoveFieldNo(string fno_, CellMove cellMove_)
		{
			if (this.IsMoveCell(fno_))
			{
				this.MoveControl(this.GetCell(fno_));
			}
			else if (this.GetCell(fno_) != null)
			{
				// Passes a null key, so MovingCell is not raised. A name that is not in this row
				// does nothing.
				this.MoveCell(fno_, cellMove_, null);
			}
		}

		/// <summary>
		/// 入力コントロールをセルへ移します。
		/// </summary>
		/// <remarks>
		/// 今の入力コントロールの値を格納(LeaveCell)してから、セルの入力コントロールに
		/// セルと項目を渡し(EnterCell)、フォーカスを移して EnterCell イベントを起こします。
		/// </remarks>
		public void MoveControl(Cell cell_)
		{
			object setCtrl = this.GetInputControl(cell_);
			// Nothing changes when the cell has no matching editor, or when moving is turned off.
			if (setCtrl == null || !this.isMoveControl)
			{
				return;
			}

			if (this.editor != null && this.editor is IInputCompo)
			{
				((IInputCompo)this.editor).LeaveCell();
				// Text editors are hidden when left, because the row paints their values itself;
				// check and radio controls stay visible.
				if (this.editor != setCtrl && (this.editor is laTextBox || this.editor is laComboBox || this.editor is laMultilineTextBox))
				{
					((Control)this.editor).Visible = false;
				}
			}

			this.editor = setCtrl;
			((IInputCompo)setCtrl).EnterCell(cell_, this.dataManager[cell_.FieldName]);
			((Control)setCtrl).Visible = true;
			((Control)setCtrl).Focus();

			// Scrolls each scrolling ancestor so the editor is in view, from the nearest ancestor
			// outward.
			foreach (object parent in this.GetParentList())
			{
				if (parent is ScrollableControlEx)
				{
					ScrollableControlEx scroll = (ScrollableControlEx)parent;
					// AutoScrollMode is set to Both only for this call, and the finally block sets
					// it back to None even if scrolling throws.
					scroll.AutoScrollMode = AutoScrollMode.Both;
					try
					{
						scroll.ScrollControlIntoView((Control)setCtrl);
					}
					finally
					{
						scroll.AutoScrollMode = AutoScrollMode.None;
					}
				}
				else if (parent is ScrollableControl && ((ScrollableControl)parent).AutoScroll)
				{
					((ScrollableControl)parent).ScrollControlIntoView((Control)setCtrl);
				}
			}

			// EnterCell is raised last, after the editor already has focus and is in view.
			this.OnEnterCell(this);
		}

		/// <summary>
		/// 今の入力コントロールの値を格納します。
		/// </summary>
		public void ExecuteLeaveCell()
		{
			if (this.editor is IInputCompo)
			{
				((IInputCompo)this.editor).LeaveCell();
			}
		}

		/// <summary>
		/// 今の入力コントロールの値を格納し、入力を続けられるよう表示を戻します。
		/// </summary>
		public void ExecuteLeaveCellEx()
		{
			if (this.editor is IInputCompo)
			{
				((IInputCompo)this.editor).LeaveCell();
				((IInputCompo)this.editor).RefreshCell();
			}
		}

		/// <summary>
		/// 上書計算と上書入力を切り替えます(F9)。
		/// </summary>
		public virtual void ChangeOverWrite()
		{
			IInputCompo compo = this.editor as IInputCompo;
			Cell cell = null;
			if (this.editor is laTextBox)
			{
				cell = ((laTextBox)this.editor).Cell;
			}
			else if (this.editor is laComboBox)
			{
				cell = ((laComboBox)this.editor).Cell;
			}
			else if (this.editor is laMultilineTextBox)
			{
				cell = ((laMultilineTextBox)this.editor).Cell;
			}
			// Only the three text-like editors carry a cell here; a check box or radio group in
			// focus makes the toggle do nothing.
			if (compo == null || cell == null || this.dataManager == null)
			{
				return;
			}
			// A BeforeCalculate handler can cancel the toggle by setting Handled.
			if (!this.BeforeCalc(cell.FieldName, ""))
			{
				return;
			}
			DataItem item = this.dataManager[cell.FieldName];
			// The toggle works only between the two overwrite modes; any other effective attribute
			// is left as it is and raises no event.
			FieldAttribute mode = item.A == FieldAttribute.未指定 ? cell.Attribute : item.A;
			if (mode == FieldAttribute.上書計算)
			{
				item.A = FieldAttribute.上書入力;
				// The editor is refreshed to show the new mode, then CalculatedCell is raised so
				// listeners can recalculate.
				compo.RefreshCell();
				this.Calculated(cell.FieldName);
			}
			else if (mode == FieldAttribute.上書入力)
			{
				item.A = FieldAttribute.上書計算;
				compo.RefreshCell();
				this.Calculated(cell.FieldName);
			}
		}

		/// <summary>
		/// コンボボックスの選択を前(isPrev_ が真)または次の項目に変えます(F8)。
		/// </summary>
		public void ChangeSelectComboBox(bool isPrev_)
		{
			laComboBox combo = this.editor as laComboBox;
			if (combo == null || combo.Items.Count == 0)
			{
				return;
			}
			// Wraps around at both ends. For example, with 3 items, Prev from index 0 gives -1,
			// which becomes 2; Next from index 2 gives 3, which becomes 0. With nothing selected
			// (-1), Next gives 0.
			int index = combo.SelectedIndex + (isPrev_ ? -1 : 1);
			if (index < 0)
			{
				index = combo.Items.Count - 1;
			}
			else if (index >= combo.Items.Count)
			{
				index = 0;
			}
			combo.SelectedIndex = index;
		}

		/// <summary>
		/// 行と入力コントロールにコンテキストメニューを設定します。
		/// </summary>
		public void SetContextMenu(ContextMenuStrip contextMenuStrip_)
		{
			this.ContextMenuStrip = contextMenuStrip_;
			// Only direct children that implement IInputCompo share the menu.
			foreach (Control c in this.Controls)
			{
				if (c is IInputCompo)
				{
					c.ContextMenuStrip = contextMenuStrip_;
				}
			}
		}

		#endregion

		#region イベントの発生

		protected virtual void OnMovingCell(MoveEventArgs e_)
		{
			if (this.MovingCell != null)
			{
				this.MovingCell(e_);
			}
		}

		protected virtual void OnEnterCell(object sender_)
		{
			if (this.EnterCell != null)
			{
				this.EnterCell(sender_);
			}
		}

		/// <summary>
		/// 入力値を格納する前に BeforeCalculate を起こします。
		/// </summary>
		/// <returns>格納してよければ真(Handled にされたら偽)</returns>
		public bool BeforeCalc(string fNo_, string value_)
		{
			return this.BeforeCalc(fNo_, value_, false);
		}

		/// <summary>
		/// 入力値を格納する前に BeforeCalculate を起こします。
		/// </summary>
		/// <param name="isNoChange_">値が変わっていない時の呼び出しか</param>
		public bool BeforeCalc(string fNo_, string value_, bool isNoChange_)
		{
			CalcEventArgs e = new CalcEventArgs(fNo_, value_, isNoChange_);
			if (this.BeforeCalculate != null)
			{
				this.BeforeCalculate(e);
			}
			// True means go ahead; false means a handler set Handled.
			return !e.Handled;
		}

		/// <summary>
		/// 入力値を格納した後に CalculatedCell を起こします。
		/// </summary>
		public void Calculated(string fNo_)
		{
			if (this.CalculatedCell != null)
			{
				this.CalculatedCell(fNo_);
			}
		}

		/// <summary>
		/// 入力域の幅を InputAreaSizeChange で変えられるようにします。
		/// </summary>
		/// <returns>使う幅</returns>
		public int SizeChange(string fNo_, int width_)
		{
			SizeChangeEventArgs e = new SizeChangeEventArgs(fNo_, width_);
			if (this.InputAreaSizeChange != null)
			{
				this.InputAreaSizeChange(e);
			}
			// The handler's width is used only when it also sets Handled; otherwise the proposed
			// width is kept.
			return e.Handled ? e.Width : width_;
		}

		/// <summary>
		/// ボタンのフォントを ChangeButtonFont で変えられるようにします。
		/// </summary>
		public void OnChangeButtonFont(laButton laButton_, Cell cell_)
		{
			if (this.ChangeButtonFont != null)
			{
				this.ChangeButtonFont(laButton_, cell_);
			}
		}

		/// <summary>
		/// コンボボックスの項目から保存する選択リストを作ります(MakeList を起こします)。
		/// </summary>
		/// <param name="value_">選択された値</param>
		/// <param name="items_">表示項目</param>
		/// <param name="codes_">表示項目ごとのコード</param>
		/// <returns>{表示, コード} の配列(先頭行は選択された値)</returns>
		public string[,] MakeListData(string value_, IList items_, IList codes_)
		{
			int count = items_ == null ? 0 : items_.Count;
			// Row 0 holds the selected value with an empty code, and rows 1..count hold the items.
			// For example, value "A", items [A, B] and codes [1] give {A,""}, {A,"1"}, {B,""}.
			// Missing or null codes become empty strings.
			string[,] list = new string[count + 1, 2];
			list[0, 0] = value_;
			list[0, 1] = string.Empty;
			for (int i = 0; i < count; i++)
			{
				list[i + 1, 0] = items_[i] == null ? string.Empty : items_[i].ToString();
				list[i + 1, 1] = (codes_ != null && i < codes_.Count && codes_[i] != null) ? codes_[i].ToString() : string.Empty;
			}
			if (this.MakeList != null)
			{
				// The handler receives only the editor's field name and the value; the list is
				// returned to the caller, not passed to the event.
				string fNo = this.editor is laComboBox && ((laComboBox)this.editor).Cell != null ? ((laComboBox)this.editor).Cell.FieldName : string.Empty;
				this.MakeList(new MakeListEventArg(fNo, value_));
			}
			return list;
		}

		#endregion

		#region 文字列の検査・表示

		/// <summary>
		/// 半角文字か
		/// </summary>
		public static bool IsHalfWidth(string s_)
		{
			// Null and empty strings count as half-width.
			if (string.IsNullOrEmpty(s_))
			{
				return true;
			}
			foreach (char ch in s_)
			{
				// Half-width here means printable ASCII (U+0020..U+007E) or the half-width forms
				// U+FF61..U+FF9F. Anything else, tabs and line breaks included, counts as
				// full-width.
				if (!((ch >= '\u0020' && ch <= '\u007e') || (ch >= '\uff61' && ch <= '\uff9f')))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 半角を1、全角を2と数えた長さ
		/// </summary>
		private static int GetByteLength(string s_)
		{
			int len = 0;
			foreach (char ch in s_)
			{
				len += IsHalfWidth(ch.ToString()) ? 1 : 2;
			}
			return len;
		}

		/// <summary>
		/// 文字列をセルの桁数(MaxInt、半角1・全角2)に収まるよう切り詰めます。
		/// </summary>
		public string LimitInputCheckStr(Cell cell_, string text_)
		{
			if (text_ == null)
			{
				return string.Empty;
			}
			// With no cell, or a MaxInt of zero or less, the text is returned without a limit.
			if (cell_ == null || cell_.MaxInt <= 0)
			{
				return text_;
			}
			StringBuilder sb = new StringBuilder();
			int len = 0;
			foreach (char ch in text_)
			{
				int w = IsHalfWidth(ch.ToString()) ? 1 : 2;
				// Stops at the first character that would not fit, so nothing after it is kept.
				// For example, with MaxInt 5, "ab漢字c" counts 1, 2, 4, then 6 > 5, and returns
				// "ab漢".
				if (len + w > cell_.MaxInt)
				{
					break;
				}
				sb.Append(ch);
				len += w;
			}
			return sb.ToString();
		}

		/// <summary>
		/// 複数行の文字列を、1行ごとにセルの桁数(MaxInt)、行数を MaxLine に収めます。
		/// </summary>
		public string MultiInputCheckStr(Cell cell_, string text_)
		{
			if (text_ == null)
			{
				return string.Empty;
			}
			if (cell_ == null || cell_.MaxInt <= 0)
			{
				return text_;
			}
			List<string> lines = new List<string>();
			StringBuilder sb = new StringBuilder();
			int len = 0;
			// Each source line is wrapped on its own, after CRLF has been turned into LF.
			foreach (string part in text_.Replace("\r\n", "\n").Split('\n'))
			{
				foreach (char ch in part)
				{
					int w = IsHalfWidth(ch.ToString()) ? 1 : 2;
					// A character that would overflow starts a new line. For example, with MaxInt
					// 4 and MaxLine 2, "abcdef\ngh" becomes "abcd", "ef", "gh", and then only
					// "abcd" and "ef" are kept.
					if (len + w > cell_.MaxInt)
					{
						lines.Add(sb.ToString());
						sb = new StringBuilder();
						len = 0;
					}
					sb.Append(ch);
					len += w;
				}
				lines.Add(sb.ToString());
				sb = new StringBuilder();
				len = 0;
			}
			// A MaxLine of zero or less is treated as 1.
			int maxLine = cell_.MaxLine > 0 ? cell_.MaxLine : 1;
			if (lines.Count > maxLine)
			{
				lines.RemoveRange(maxLine, lines.Count - maxLine);
			}
			// Lines are joined with Environment.NewLine, so the result can use a different line
			// break from the input.
			return string.Join(Environment.NewLine, lines.ToArray());
		}

		/// <summary>
		/// セルに表示する文字列(数値はカンマ編集と小数桁の調整、0 は空)
		/// </summary>
		public static string GetDisplayValue(Cell cell_, string value_)
		{
			if (value_ == null)
			{
				return string.Empty;
			}
			// Only numeric cells are reformatted; other value types return the text as it is.
			if (cell_ == null || cell_.ValueType != ValueType.数値)
			{
				return value_;
			}
			decimal d;
			string s = value_.Replace(",", string.Empty).Trim();
			// Commas are stripped and the rest is parsed with the invariant culture. Empty or
			// unparsable text is returned as it was given.
			if (s == string.Empty || !decimal.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d))
			{
				return value_;
			}
			// For example, with MaxDec 2, "1234.5" becomes "1,234.50", or "1234.50" with CommaOff.
			string format = (cell_.CommaOff ? "0" : "#,0") + (cell_.MaxDec > 0 ? "." + new string('0', cell_.MaxDec) : string.Empty);
			return d.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// 項目の値をセルに表示する文字列
		/// </summary>
		public static string GetDisplayValue(Cell cell_, DataItem item_)
		{
			return GetDisplayValue(cell_, item_ == null ? string.Empty : item_.S);
		}

		/// <summary>
		/// クリックしたセルの項目名を覚えます(デバッグ用、Ctrl+Shift+右クリック)。
		/// </summary>
		public static void DebugFieldNoMemory(string fNo_, MouseEventArgs e_)
		{
			// Requires the right button with both Ctrl and Shift held.
			if (e_ != null && e_.Button == MouseButtons.Right
				&& (Control.ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift))
			{
				debugFieldNo = fNo_;
				try
				{
					// A clipboard failure is ignored; the name is still remembered in
					// debugFieldNo.
					Clipboard.SetText(fNo_);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// 最後に覚えた項目名(DebugFieldNoMemory)
		/// </summary>
		public static string DebugFieldNo
		{
			get { return debugFieldNo; }
		}

		#endregion

		#region 描画

		/// <summary>
		/// セルの単位座標の矩形を画素にします。
		/// </summary>
		protected static Rectangle ToPixel(Point location_, Size size_)
		{
			ControlsManager cm = ControlsManager.GetInstance();
			// Multiplies by DPI/96 and rounds. For example, at 144 DPI, location (10,20) and size
			// (30,8) become the rectangle (15,30,45,12).
			return Rectangle.Round(new RectangleF(
				location_.X * cm.AdjustmentWidth, location_.Y * cm.AdjustmentHeight,
				size_.Width * cm.AdjustmentWidth, size_.Height * cm.AdjustmentHeight));
		}

		/// <summary>
		/// セルと固定セルが収まる大きさ(画素)
		/// </summary>
		public Size GetRowSize()
		{
			// Returns the largest right and bottom edges of all cells, so the size starts from the
			// origin, not from the leftmost cell.
			int width = 0;
			int height = 0;
			foreach (FixedCell f in this.fixedCells)
			{
				Rectangle r = ToPixel(f.Location, f.Size);
				width = Math.Max(width, r.Right);
				height = Math.Max(height, r.Bottom);
			}
			foreach (Cell c in this.cells)
			{
				Rectangle r = ToPixel(c.Location, c.Size);
				width = Math.Max(width, r.Right);
				height = Math.Max(height, r.Bottom);
			}
			return new Size(width, height);
		}

		/// <summary>
		/// 帳票の再描画(Refresh)で、この行も描き直します。
		/// </summary>
		/// <remarks>
		/// Windows の Invalidate(true) は孫のコントロールまで描き直させますが、Mono は子までなので、
		/// RowList の中の明細など帳票の孫にあたる行は、帳票の Invalidated で描き直します。
		/// </remarks>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			// The field makes the subscription happen only once, even if the handle is created
			// again later.
			if (this.invalidatingForm == null && (this.invalidatingForm = this.FindForm()) != null)
			{
				this.invalidatingForm.Invalidated += (sender_, e_) => this.Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			// While painting is stopped, nothing is drawn, not even the base Paint handlers.
			if (this.isStopPaint)
			{
				return;
			}
			Graphics g = pe.Graphics;
			// Fixed cells are drawn first, so input cells drawn afterwards appear on top where the
			// two overlap.
			foreach (FixedCell f in this.fixedCells)
			{
				this.DrawFixedCell(f, g);
			}
			foreach (Cell c in this.cells)
			{
				this.DrawCell(c, g);
				if (c.ControlType == CellControl.Button && this.ChangeButtonFont != null)
				{
					// ボタンのフォントは、初めて描く時に帳票に決めてもらう
					laButton button = this.GetInputControl(c) as laButton;
					// fontChangedButtons makes ChangeButtonFont fire only once for each button
					// across all paints.
					if (button != null && !this.fontChangedButtons.Contains(button))
					{
						this.fontChangedButtons.Add(button);
						this.OnChangeButtonFont(button, c);
					}
				}
			}
			// The base call comes last, so Paint event handlers draw over the cells.
			base.OnPaint(pe);
		}

		/// <summary>
		/// 固定セルを描画します。
		/// </summary>
		protected virtual void DrawFixedCell(FixedCell f_, Graphics g_)
		{
			Rectangle rect = ToPixel(f_.Location, f_.Size);
			// The background is filled only when there is text; an empty fixed cell leaves the row
			// colour showing.
			if (!string.IsNullOrEmpty(f_.Text))
			{
				using (SolidBrush back = new SolidBrush(LaColor[(int)f_.BackColor]))
				{
					// The fill is inset by one pixel, so it does not cover the border line drawn
					// afterwards.
					g_.FillRectangle(back, rect.X + 1, rect.Y + 1, rect.Width - 1, rect.Height - 1);
				}
				using (StringFormat sf = CreateStringFormat(f_.Alignment))
				using (SolidBrush fore = new SolidBrush(LaColor[(int)f_.ForeColor]))
				{
					if (!f_.WordWrap)
					{
						sf.FormatFlags |= StringFormatFlags.NoWrap;
					}
					// Even spacing is used only for texts of 2 to 32 characters; all others are
					// drawn with the string format.
					if (f_.Evenness == Evenness.なし || f_.Text.Length < 2 || f_.Text.Length > 32)
					{
						g_.DrawString(f_.Text, this.Font, fore, rect, sf);
					}
					else
					{
						this.DrawEvenText(f_, g_, rect, fore);
					}
				}
			}
			if (!f_.BorderOff)
			{
				g_.DrawRectangle(Pens.Black, rect);
			}
			switch (f_.Slash)
			{
				case CrossBorderStyle.右上がり:
					g_.DrawLine(Pens.Black, rect.Left, rect.Bottom, rect.Right, rect.Top);
					break;
				case CrossBorderStyle.左上がり:
					g_.DrawLine(Pens.Black, rect.Left, rect.Top, rect.Right, rect.Bottom);
					break;
				case CrossBorderStyle.クロス:
					g_.DrawLine(Pens.Black, rect.Left, rect.Top, rect.Right, rect.Bottom);
					g_.DrawLine(Pens.Black, rect.Left, rect.Bottom, rect.Right, rect.Top);
					break;
				case CrossBorderStyle.真ん中:
					g_.DrawLine(Pens.Black, rect.Left, (rect.Top + rect.Bottom) / 2, rect.Right, (rect.Top + rect.Bottom) / 2);
					break;
				case CrossBorderStyle.上線:
					g_.DrawLine(Pens.Black, rect.Left, rect.Top, rect.Right, rect.Top);
					break;
				case CrossBorderStyle.下線:
					g_.DrawLine(Pens.Black, rect.Left, rect.Bottom, rect.Right, rect.Bottom);
					break;
			}
		}

		/// <summary>
		/// 固定セルの文字を均等割(横は幅いっぱい、縦は高さいっぱい)で描きます。半角の続きはひとまとまりです。
		/// </summary>
		private void DrawEvenText(FixedCell f_, Graphics g_, Rectangle rect_, Brush fore_)
		{
			List<string> parts = new List<string>();
			StringBuilder half = new StringBuilder();
			// Each full-width character becomes its own part, and each run of half-width
			// characters stays together as one part. For example, "第1号" gives "第", "1", "号".
			foreach (char ch in f_.Text)
			{
				if (IsHalfWidth(ch.ToString()))
				{
					half.Append(ch);
					continue;
				}
				if (half.Length > 0)
				{
					parts.Add(half.ToString());
					half.Length = 0;
				}
				parts.Add(ch.ToString());
			}
			if (half.Length > 0)
			{
				parts.Add(half.ToString());
			}
			SizeF[] sizes = new SizeF[parts.Count];
			float total = 0f;
			for (int i = 0; i < parts.Count; i++)
			{
				sizes[i] = g_.MeasureString(parts[i], this.Font, PointF.Empty, StringFormat.GenericTypographic);
				total += f_.Evenness == Evenness.均等割横 ? sizes[i].Width : sizes[i].Height;
			}
			// Leaves 2 pixels at each end and shares what is left among the gaps. For example,
			// width 100 and three parts 20 wide each give room 36, a gap of 18, and parts drawn at
			// 2, 40 and 78.
			float room = (f_.Evenness == Evenness.均等割横 ? rect_.Width : rect_.Height) - 4 - total;
			// When the text is wider than the cell, the gap is 0 and the parts simply run on; a
			// single part gets no gap.
			float gap = parts.Count > 1 ? Math.Max(0f, room / (parts.Count - 1)) : 0f;
			float pos = 2f;
			for (int i = 0; i < parts.Count; i++)
			{
				if (f_.Evenness == Evenness.均等割横)
				{
					g_.DrawString(parts[i], this.Font, fore_, rect_.X + pos, rect_.Y + (rect_.Height - sizes[i].Height) / 2, StringFormat.GenericTypographic);
					pos += sizes[i].Width + gap;
				}
				else
				{
					g_.DrawString(parts[i], this.Font, fore_, rect_.X + (rect_.Width - sizes[i].Width) / 2, rect_.Y + pos, StringFormat.GenericTypographic);
					pos += sizes[i].Height + gap;
				}
			}
		}

		/// <summary>
		/// 入力セルを描画します(文字のセルだけ。チェックボックスなどはコントロール自身が描きます)。
		/// </summary>
		protected virtual void DrawCell(Cell c_, Graphics g_)
		{
			// Check and radio cells are not painted; instead, their controls are positioned and
			// updated on every paint.
			if (c_.ControlType == CellControl.CheckBox || c_.ControlType == CellControl.RadioButton)
			{
				this.ShowCheckControl(c_);
				return;
			}
			// Other control types, such as buttons, draw nothing here.
			if (c_.ControlType != CellControl.TextBox && c_.ControlType != CellControl.ComboBox && c_.ControlType != CellControl.MultilineTextBox)
			{
				return;
			}
			FieldAttribute atr = this.GetCellAttribute(c_);
			if (atr == FieldAttribute.非表示)
			{
				return;
			}
			Rectangle rect = ToPixel(c_.Location, c_.Size);
			// The attribute fill comes before the border, so the border stays visible.
			this.SetAttr(g_, rect, atr);
			if (!c_.BorderOff)
			{
				g_.DrawRectangle(Pens.Black, rect);
			}
			// フィールド番号表示(デバッグ)の間は、値の代わりに項目名の略称を描く
			bool isDebugFieldNo = this.mdi != null && this.mdi.IsDebugFieldNo;
			// In debug mode the name is drawn even without data; otherwise a row without a
			// DataManager draws only fills and borders.
			if (!isDebugFieldNo && this.dataManager == null)
			{
				return;
			}
			string text = isDebugFieldNo ? this.GetAbbreviationFieldNo(c_.FieldName)
				: c_.ControlType == CellControl.ComboBox
				? this.GetComboText(c_)
				: GetDisplayValue(c_, this.dataManager[c_.FieldName]);
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			// 淡色化の値は計算色の上に GrayText で(計算色が GrayText なら LightGray で)薄く描く
			Brush fore = new SolidBrush(atr != FieldAttribute.淡色化 ? this.ForeColor
				: LaColor[(int)(this.calcColor == LaColorIndex.GrayText ? LaColorIndex.LightGray : LaColorIndex.GrayText)]);
			try
			{
				if (this.ChangeBrushColor != null)
				{
					// A handler can replace the brush. The finally block disposes whatever brush
					// fore holds at that point, so the replacement passes into this method's care.
					this.ChangeBrushColor(ref fore, c_, g_);
				}
				using (StringFormat sf = CreateStringFormat(c_.Alignment))
				{
					// Only multi-line cells wrap; single-line text is clipped to the rectangle.
					if (!c_.MultiLine)
					{
						sf.FormatFlags |= StringFormatFlags.NoWrap;
					}
					g_.DrawString(text, this.Font, fore, rect, sf);
				}
			}
			finally
			{
				fore.Dispose();
			}
		}

		/// <summary>
		/// チェックボックス・ラジオボタンのセルは、その入力コントロールをセルの位置に置き、項目の値
		/// (チェックは 1、ラジオは選んだボタンの番号)と属性を映します(明細の Rows は自分で描きます)。
		/// </summary>
		private void ShowCheckControl(Cell c_)
		{
			Control control = this.GetInputControl(c_) as Control;
			if (control == null || this.dataManager == null)
			{
				return;
			}
			DataItem item = this.dataManager[c_.FieldName];
			FieldAttribute atr = this.GetCellAttribute(c_);
			Rectangle rect = ToPixel(c_.Location, c_.Size);
			// Hidden fields hide the control; calc and 淡色化 fields show it disabled.
			control.Visible = atr != FieldAttribute.非表示;
			control.Enabled = atr != FieldAttribute.計算 && atr != FieldAttribute.淡色化;
			if (control is laCheckBox)
			{
				laCheckBox box = (laCheckBox)control;
				box.Cell = c_;
				box.DataItem = item;
				box.Location = new Point(rect.X + 4, rect.Y + 3);
				// Checked is assigned only when it differs, so a repaint does not reassign the
				// same state.
				if (box.Checked != (item.S == "1"))
				{
					box.Checked = item.S == "1";
				}
			}
			else if (control is laRadioGroup)
			{
				laRadioGroup group = (laRadioGroup)control;
				group.Cell = c_;
				group.DataItem = item;
				group.Location = new Point(rect.X + 4, rect.Y + 1);
				int index;
				// A value that is not an integer becomes -1, which unchecks every button and
				// checks none.
				if (!int.TryParse(item.S, out index))
				{
					index = -1;
				}
				// 選ぶボタンより先にほかのボタンを外す(外した時点では選んだボタンが無く、値は書かれない)
				for (int i = 0; i < group.RadioButton.Count; i++)
				{
					if (i != index && group.RadioButton[i].Checked)
					{
						group.RadioButton[i].Checked = false;
					}
				}
				// An index outside the group leaves every button unchecked.
				if (index >= 0 && index < group.RadioButton.Count && !group.RadioButton[index].Checked)
				{
					group.RadioButton[index].Checked = true;
				}
			}
		}

		/// <summary>
		/// セルの枠の内側を属性の色で塗ります(入力は白、上書入力・上書計算は専用の色、
		/// ほかは行の計算色)。
		/// </summary>
		protected void SetAttr(Graphics g_, Rectangle rect_, FieldAttribute atr_)
		{
			Color back;
			switch (atr_)
			{
				case FieldAttribute.入力: back = LaColor[(int)Atr.入力]; break;
				case FieldAttribute.上書入力: back = LaColor[(int)Atr.上書入力]; break;
				case FieldAttribute.上書計算: back = LaColor[(int)Atr.上書計算]; break;
				// Any other attribute, such as calc, 淡色化 or unset, uses the row's calc colour.
				default: back = LaColor[(int)this.calcColor]; break;
			}
			using (SolidBrush brush = new SolidBrush(back))
			{
				g_.FillRectangle(brush, rect_.X + 1, rect_.Y + 1, rect_.Width - 1, rect_.Height - 1);
			}
		}

		/// <summary>
		/// デバッグ表示用に項目名から帳票IDを除いた略称を返します(例 KOA020_T_1_2_3 → T_1_2_3)。
		/// </summary>
		protected string GetAbbreviationFieldNo(string fNo_)
		{
			if (string.IsNullOrEmpty(fNo_))
			{
				return string.Empty;
			}
			int pos = fNo_.IndexOf('_');
			// A name without an underscore is returned whole.
			return pos < 0 ? fNo_ : fNo_.Substring(pos + 1);
		}

		/// <summary>
		/// コンボボックスのセルの表示文字列(選択リストの表示、なければ値)
		/// </summary>
		private string GetComboText(Cell c_)
		{
			try
			{
				// If looking up the list text throws, or the text is empty, the item's stored
				// value is shown instead.
				string text = this.dataManager[c_.FieldName].LV[null];
				return string.IsNullOrEmpty(text) ? this.dataManager[c_.FieldName].S : text;
			}
			catch
			{
				return this.dataManager[c_.FieldName].S;
			}
		}

		private static StringFormat CreateStringFormat(ContentAlignment alignment_)
		{
			StringFormat sf = new StringFormat();
			switch (alignment_)
			{
				case ContentAlignment.TopLeft: case ContentAlignment.MiddleLeft: case ContentAlignment.BottomLeft:
					sf.Alignment = StringAlignment.Near; break;
				case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter:
					sf.Alignment = StringAlignment.Center; break;
				// Horizontal: the right-aligned values, and any value not listed, align Far.
				default:
					sf.Alignment = StringAlignment.Far; break;
			}
			switch (alignment_)
			{
				case ContentAlignment.TopLeft: case ContentAlignment.TopCenter: case ContentAlignment.TopRight:
					sf.LineAlignment = StringAlignment.Near; break;
				case ContentAlignment.BottomLeft: case ContentAlignment.BottomCenter: case ContentAlignment.BottomRight:
					sf.LineAlignment = StringAlignment.Far; break;
				// Vertical: the middle values, and any value not listed, centre.
				default:
					sf.LineAlignment = StringAlignment.Center; break;
			}
			return sf;
		}

		/// <summary>
		/// クリックしたセルへ入力コントロールを移します。
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			// MouseDown(帳票の Activate)を先に起こし、フォーカスは最後に入力コントロールへ移す
			base.OnMouseDown(e);
			// 明細(Rows)は行ごとのセルを自分で探してから、ここを通って MouseDown を起こす
			foreach (Cell c in (this is Rows) ? new CellCollection() : this.cells)
			{
				// The first cell in collection order that contains the click wins, and the loop
				// stops there even when that cell cannot take input.
				if (c != null && ToPixel(c.Location, c.Size).Contains(e.Location))
				{
					DebugFieldNoMemory(c.FieldName, e);
					if (this.IsMoveCell(c.FieldName))
					{
						this.MoveControl(c);
					}
					break;
				}
			}
		}

		#endregion
	}
}
