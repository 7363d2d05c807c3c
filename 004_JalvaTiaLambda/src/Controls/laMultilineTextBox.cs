/*
 * Hosts an InternalMultilineTextBox inside a bordered UserControl with one pixel of padding, and
 * exposes it as an IInputCompo input component. Nearly every property, method and event is
 * forwarded to the inner box, so callers read and write its state and their event handlers are
 * attached directly to it. Going the other way, the inner box drives the container's location,
 * size, visibility, back colour, auto-size and border style through the Set* actions wired in the
 * constructor. EnterCell turns on a single-line frame and hands the cell and data item to the
 * inner box, which holds that state; LeaveCell and RefreshCell only forward.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Controls
{
    ///<summary>
    /// 複数行のﾃｷｽﾄを表示する文字入力コントロールを表すクラス
    /// </summary>
    public sealed class laMultilineTextBox : UserControl, IInputCompo
    {
        /// <summary>
        /// Optional component container; Dispose releases it only when it is non-null and disposing
        /// is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The hosted box owns the text, selection, cell binding and IME state; almost every public
        /// member below reads or writes it, and it calls back into this control through the Set*
        /// actions wired in the constructor.
        /// </summary>
        private InternalMultilineTextBox internalRichTextBox;
        
        /// <summary>
        /// laMultilineTextBoxコントロールを初期化する。
        /// </summary>
        public laMultilineTextBox()
        {
            // Must run first, because it creates internalRichTextBox, which the subscriptions
            // below dereference. The subscriptions come afterwards, so any Set* notification the
            // inner box raises while it is being configured there is not forwarded to this
            // control.
            InitializeComponent();

            // The point is applied to this control's own Location within its parent, so the inner
            // box keeps its (1,1) offset inside the one-pixel padding.
            internalRichTextBox.SetParentLocation += new Action<Point>(point =>
            {
                Location = point;
            });

            // The size is applied to the container; the inner box is anchored top, left and right,
            // so a width change carries down and stretches it, while its height is not anchored.
            internalRichTextBox.SetParentSize += new Action<System.Drawing.Size>(size =>
            {
                Size = size;
            });

            // Visibility is mirrored on the container, so hiding it also hides the border and
            // padding instead of leaving an empty frame.
            internalRichTextBox.SetParentVisible += new Action<bool>(value =>
            {
                Visible = value;
            });
            
            // Goes through the BackColor override below, which writes the colour to both this
            // control and the inner box.
            internalRichTextBox.SetParentBackColor += new Action<System.Drawing.Color>(color =>
            {
                BackColor = color;
            });

            // AutoSize is set on the container only; this handler does not touch the inner box's
            // own setting.
            internalRichTextBox.SetParentAutoSize += new Action<bool>(value =>
            {
                AutoSize = value;
            });



            // Lets the inner box switch the frame on or off, for example replacing the FixedSingle
            // border that EnterCell sets.
            internalRichTextBox.SetParentBorderStyle += new Action<BorderStyle>(style =>
            {
                BorderStyle = style;
            });
        }

        /// <summary>
        /// このコントロールが貼られているセルを返す
        /// </summary>
        public Cell Cell
        {
            // The cell binding lives in the inner box and the wrapper keeps no copy, so reads
            // reflect what the inner box holds, including values set through EnterCell.
            get { return internalRichTextBox.Cell; }
            set { internalRichTextBox.Cell = value; }
        }

        /// <summary>
        /// このコントロールのDataItemを返す
        /// </summary>
        public DataItem DataItem
        {
            // Stored only in the inner box, like Cell.
            get { return internalRichTextBox.DataItem; }
            set { internalRichTextBox.DataItem = value; }
        }

        public int CurrentRecordNum
        {
            // The record number is forwarded to the inner box; the three-argument EnterCell also
            // hands one over.
            get { return internalRichTextBox.CurrentRecordNum; }
            set { internalRichTextBox.CurrentRecordNum = value; }
        }

        /// <summary>
        /// IME入力確定かを返すプロパティ
        /// </summary>
        public bool IsInput
        {
            // Forwarded both ways; component initialisation sets it to false.
            get { return internalRichTextBox.IsInput; }
            set { internalRichTextBox.IsInput = value; }
        }

        /// <summary>
        /// RichTextBoxコントロールのメモリハンドルを取得する
        /// </summary>
        public IntPtr RichTextBoxHandle
        {
            // Reading Handle on a WinForms control creates its window handle if none exists yet,
            // so this can force the inner box's handle to be created.
            get { return internalRichTextBox.Handle; }
        }

        /// <summary>
        /// このコントロールに入ったときのサブルーチン
        /// </summary>
        /// <param name="cell">このコントロールが貼られているセル</param>
        /// <param name="item">このコントロールのDataItem</param>
        public void EnterCell(Cell cell, DataItem item)
        {
            // The frame is switched to a single line before the inner box receives the cell. If
            // the inner box adjusts the border through SetParentBorderStyle while entering, its
            // value is the one that stays.
            BorderStyle = BorderStyle.FixedSingle;
            this.internalRichTextBox.EnterCell(cell, item);
        }

        /// <summary>
        /// このコントロールに入ったときのサブルーチン(Rows用)
        /// </summary>
        /// <param name="cell">このコントロールが貼られているセル</param>
        /// <param name="item">このコントロールのDataItem</param>
        /// <param name="currentLine">このコントロールが貼られているﾛｳのﾚｺｰﾄﾞ番号</param>
        public void EnterCell(Cell cell, DataItem item, int currentLine)
        {
            // Same as the two-argument form, plus the record number of the row the control sits
            // on.
            BorderStyle = BorderStyle.FixedSingle;
            this.internalRichTextBox.EnterCell(cell, item, currentLine);
        }

        /// <summary>
        /// このコントロールから出たときのサブルーチン
        /// </summary>
        public void LeaveCell()
        {
            // The border is not changed here; the frame keeps its current style unless the inner
            // box changes it through SetParentBorderStyle.
            this.internalRichTextBox.LeaveCell();
        }

        /// <summary>
        /// スクロールﾊﾞｰ他の再表示
        /// </summary>
        public void RefreshCell()
        {
            this.internalRichTextBox.RefreshCell();
        }

        /// <summary>
        /// このコントロールの項目名
        /// </summary>
        public string GetFldNo()
        {
            // The field identifier comes from the inner box's cell handling; the wrapper adds no
            // fallback of its own.
            return internalRichTextBox.GetFldNo();
        }
        #region wrap control event

        /// <summary>
        /// AcceptsTabプロパティが変更されたときの動作を定義する。
        /// </summary>
        public event EventHandler AcceptsTabChanged
        {
            // Like every event in this region, the handler is attached to the inner box and not to
            // this control. It fires only for what the inner box raises, and removal must pass the
            // same delegate to remove.
            add { this.internalRichTextBox.AcceptsTabChanged += value; }
            remove { this.internalRichTextBox.AcceptsTabChanged -= value; }
        }

        /// <summary>
        /// BackColorプロパティが変更されたときの動作を定義する。
        /// </summary>
        public event EventHandler BackColorChanged
        {
            add { this.internalRichTextBox.BackColorChanged += value; }
            remove { this.internalRichTextBox.BackColorChanged -= value; }
        }
        /// <summary>
        /// コントロールをクリックしたときの動作を定義する。
        /// </summary>
        [Browsable(true)]
        public new event EventHandler Click
        {
            // Hides UserControl.Click. Clicks on the one-pixel padding or the border around the
            // inner box raise the base Click, which handlers added here never see.
            add { this.internalRichTextBox.Click += value; }
            remove { this.internalRichTextBox.Click -= value; }
        }

        /// <summary>
        /// ContextMenuプロパティが変更されたときの動作を定義する。
        /// </summary>
        [Browsable(false)]
        public event EventHandler ContextMenuChanged
        {
            // Hidden from the designer's event list, as are the other members marked
            // Browsable(false).
            add { this.internalRichTextBox.ContextMenuChanged += value; }
            remove { this.internalRichTextBox.ContextMenuChanged -= value; }
        }

        /// <summary>
        /// ContextMenuStripプロパティが変更されたときの動作を定義する。
        /// </summary>
        public event EventHandler ContextMenuStripChanged
        {
            add { this.internalRichTextBox.ContextMenuStripChanged += value; }
            remove { this.internalRichTextBox.ContextMenuStripChanged -= value; }
        }

        /// <summary>
        /// Cursorプロパティが変更されたときの動作を定義する。
        /// </summary>
        public event EventHandler CursorChanged
        {
            add { this.internalRichTextBox.CursorChanged += value; }
            remove { this.internalRichTextBox.CursorChanged -= value; }
        }

        /// <summary>
        /// コントロールをダブルクリックしたときの動作を定義する。
        /// </summary>
        public event EventHandler DoubleClick
        {
            add { this.internalRichTextBox.DoubleClick += value; }
            remove { this.internalRichTextBox.DoubleClick -= value; }
        }

        /// <summary>
        /// ドラッグアンドドロップ操作が完了したときの動作を定義する。
        /// </summary>
        [Browsable(false)]
        public event DragEventHandler DragDrop
        {
            // Drag events come from the inner box, so drops reach these handlers only while the
            // inner box's AllowDrop is true, which the AllowDrop property below sets.
            add { this.internalRichTextBox.DragDrop += value; }
            remove { this.internalRichTextBox.DragDrop -= value; }
        }

        /// <summary>
        /// コントロールの境界の内側にオブジェクトがドラッグされたときの動作を定義する。
        /// </summary>
        [Browsable(false)]
        public event DragEventHandler DragEnter
        {
            add { this.internalRichTextBox.DragEnter += value; }
            remove { this.internalRichTextBox.DragEnter -= value; }
        }

        /// <summary>
        /// ドラッグしたオブジェクトがコントロールの境界の外側にドラッグされたときの動作を定義する。
        /// </summary>
        [Browsable(false)]
        public event EventHandler DragLeave
        {
            add { this.internalRichTextBox.DragLeave += value; }
            remove { this.internalRichTextBox.DragLeave -= value; }
        }

        /// <summary>
        /// ドラッグしたオブジェクトがコントロールの境界の内側にドラッグされたときの動作を定義する。
        /// </summary>
        [Browsable(false)]
        public event DragEventHandler DragOver
        {
            add { this.internalRichTextBox.DragOver += value; }
            remove { this.internalRichTextBox.DragOver -= value; }
        }

        /// <summary>
        /// コントロールに入力フォーカスが入ったときの動作を定義する。
        /// </summary>
        public event EventHandler Enter
        {
            // Focus enters the inner box, so Enter, Leave, GotFocus and LostFocus report its focus
            // changes rather than the container's.
            add { this.internalRichTextBox.Enter += value; }
            remove { this.internalRichTextBox.Enter -= value; }
        }
        /// <summary>
        /// フォントプロパティが変更されたときに起こるイベントのイベントハンドラを表します
        /// </summary>
        public event EventHandler FontChanged
        {
            // Raised when the inner box's font changes, which is what the Font property below
            // sets.
            add { this.internalRichTextBox.FontChanged += value; }
            remove { this.internalRichTextBox.FontChanged -= value; }
        }
        /// <summary>
        /// ForeColorプロパティが変更されたときの動作を定義する。
        /// </summary>
        public event EventHandler ForeColorChanged
        {
            add { this.internalRichTextBox.ForeColorChanged += value; }
            remove { this.internalRichTextBox.ForeColorChanged -= value; }
        }

        /// <summary>
        /// コントロールでEnterイベントが発生した後に動作を定義する。
        /// </summary>
        [Browsable(false)]
        public event EventHandler GotFocus
        {
            add { this.internalRichTextBox.GotFocus += value; }
            remove { this.internalRichTextBox.GotFocus -= value; }
        }

        /// <summary>
        /// IMEの状態が変更されたときの動作を定義する。
        /// </summary>
        public event EventHandler ImeChange
        {
            add { this.internalRichTextBox.ImeChange += value; }
            remove { this.internalRichTextBox.ImeChange -= value; }
        }

        /// <summary>
        /// ImeModeプロパティが変更されたときの動作を定義する。
        /// </summary>
        public event EventHandler ImeModeChanged
        {
            add { this.internalRichTextBox.ImeModeChanged += value; }
            remove { this.internalRichTextBox.ImeModeChanged -= value; }
        }
        /// <summary>
        /// フォーカスを持つコントロールでキーが押されたときの動作を定義する。
        /// </summary>
        public event KeyEventHandler KeyDown
        {
            // Key events come from the inner box, which holds focus while editing; keys received
            // by the container itself are not delivered to these handlers.
            add { this.internalRichTextBox.KeyDown += value; }
            remove { this.internalRichTextBox.KeyDown -= value; }
        }

        /// <summary>
        /// フォーカスを持つコントロールで文字キーが押されたときの動作を定義する。
        /// </summary>
        public event KeyPressEventHandler KeyPress
        {
            add { this.internalRichTextBox.KeyPress += value; }
            remove { this.internalRichTextBox.KeyPress -= value; }
        }
        /// <summary>
        /// フォーカスを持つコントロールでキーが放されたときの動作を定義する。
        /// </summary>
        public event KeyEventHandler KeyUp
        {
            add { this.internalRichTextBox.KeyUp += value; }
            remove { this.internalRichTextBox.KeyUp -= value; }
        }
        /// <summary>
        /// コントロールの入力フォーカスがコントロールを離れたときの動作を定義する。
        /// </summary>
        public event EventHandler Leave
        {
            add { this.internalRichTextBox.Leave += value; }
            remove { this.internalRichTextBox.Leave -= value; }
        }

        /// <summary>
        /// コントロールでLeaveイベントを発生させた直後の動作を定義する。　非推奨
        /// </summary>
        [Browsable(false)]
        public event EventHandler LostFocus
        {
            add { this.internalRichTextBox.LostFocus += value; }
            remove { this.internalRichTextBox.LostFocus -= value; }
        }
        /// <summary>
        /// コントロールのマウスキャプチャが変更されたときの動作を定義する。
        /// </summary>
        public event EventHandler MouseCaptureChanged
        {
            add { this.internalRichTextBox.MouseCaptureChanged += value; }
            remove { this.internalRichTextBox.MouseCaptureChanged -= value; }
        }
        /// <summary>
        /// コントロールでマウスのボタンが押されたときの動作を定義する。
        /// </summary>
        public event MouseEventHandler MouseClick
        {
            add { this.internalRichTextBox.MouseClick += value; }
            remove { this.internalRichTextBox.MouseClick -= value; }
        }
        /// <summary>
        /// コントロールでマウスのボタンがダブルクリックされたときの動作を定義する。
        /// </summary>
        public event MouseEventHandler MouseDoubleClick
        {
            add { this.internalRichTextBox.MouseDoubleClick += value; }
            remove { this.internalRichTextBox.MouseDoubleClick -= value; }
        }

        /// <summary>
        /// マウスポインタがコントロール上にある時にマウスのボタンが押されたときの動作を定義する。
        /// </summary>
        public event MouseEventHandler MouseDown
        {
            add { this.internalRichTextBox.MouseDown += value; }
            remove { this.internalRichTextBox.MouseDown -= value; }
        }

        /// <summary>
        /// マウスポインタがコントロールの表示領域内に入ったときの動作を定義する。
        /// </summary>
        public event EventHandler MouseEnter
        {
            add { this.internalRichTextBox.MouseEnter += value; }
            remove { this.internalRichTextBox.MouseEnter -= value; }
        }


        /// <summary>
        /// マウスポインタがコントロールの上に留まった時の動作を定義する。
        /// </summary>
        public event EventHandler MouseHover
        {
            add { this.internalRichTextBox.MouseHover += value; }
            remove { this.internalRichTextBox.MouseHover -= value; }
        }

        /// <summary>
        /// 画面位置がコントロールの表示領域内から移動したときの動作を定義する。
        /// </summary>
        public event EventHandler MouseLeave
        {
            add { this.internalRichTextBox.MouseLeave += value; }
            remove { this.internalRichTextBox.MouseLeave -= value; }
        }

        /// <summary>
        /// コントロール上でマウスポインタが移動したときの動作を定義する。
        /// </summary>
        public event MouseEventHandler MouseMove
        {
            add { this.internalRichTextBox.MouseMove += value; }
            remove { this.internalRichTextBox.MouseMove -= value; }
        }

        /// <summary>
        /// マウスポインタがコントロール上にあるときにマウスボタンが解放されたときの動作を定義する。
        /// </summary>
        public event MouseEventHandler MouseUp
        {
            add { this.internalRichTextBox.MouseUp += value; }
            remove { this.internalRichTextBox.MouseUp -= value; }
        }

        /// <summary>
        /// フォーカスを持つコントロールでマウスのホイールが移動したときの動作を定義する。
        /// </summary>
        [Browsable(false)]
        public event MouseEventHandler MouseWheel
        {
            add { this.internalRichTextBox.MouseWheel += value; }
            remove { this.internalRichTextBox.MouseWheel -= value; }
        }

        /// <summary>
        /// Multilineプロパティが変更されたときの動作を定義する。
        /// </summary>
        public event EventHandler MultilineChanged
        {
            add { this.internalRichTextBox.MultilineChanged += value; }
            remove { this.internalRichTextBox.MultilineChanged -= value; }
        }

        /// <summary>
        /// フォーカスを持つコントロールでKeyDownイベントの前にキーが押されたときの動作を定義する。
        /// </summary>
        /// <filterpriority>1</filterpriority>
        public event PreviewKeyDownEventHandler PreviewKeyDown
        {
            add { this.internalRichTextBox.PreviewKeyDown += value; }
            remove { this.internalRichTextBox.PreviewKeyDown -= value; }
        }
        /// <summary>
        /// ReadOnlyプロパティが変更されたときの動作を定義する。
        /// </summary>
        public event EventHandler ReadOnlyChanged
        {
            add { this.internalRichTextBox.ReadOnlyChanged += value; }
            remove { this.internalRichTextBox.ReadOnlyChanged -= value; }
        }

        /// <summary>
        /// SelectedText、SelectionLength、またはSelectionStartプロパティの値が別の値に変更されたときの動作を定義する。
        /// </summary>
        public event EventHandler SelectionChanged
        {
            add { this.internalRichTextBox.SelectionChanged += value; }
            remove { this.internalRichTextBox.SelectionChanged -= value; }
        }
        /// <summary>
        /// テキストが変更されたときの動作を定義する。
        /// </summary>
        public new event EventHandler TextChanged
        {
            // Hides UserControl.TextChanged. The wrapper's Text forwards to the inner box, so
            // changes made through either raise this event.
            add { this.internalRichTextBox.TextChanged += value; }
            remove { this.internalRichTextBox.TextChanged -= value; }
        }

        /// <summary>
        /// 入力検証が正常に完了した直後の動作を定義する。
        /// </summary>
        public event EventHandler Validated
        {
            add { this.internalRichTextBox.Validated += value; }
            remove { this.internalRichTextBox.Validated -= value; }
        }

        /// <summary>
        /// 入力検証を実行する必要があるときの動作を定義する。
        /// </summary>
        public event CancelEventHandler Validating
        {
            // Validation runs on the inner box as it loses focus; a handler that sets Cancel keeps
            // focus in it.
            add { this.internalRichTextBox.Validating += value; }
            remove { this.internalRichTextBox.Validating -= value; }
        }
        #endregion

        #region wrap property
        /// <summary>
        /// AcceptsTabプロパティの取得または設定をする
        /// </summary>
        public new bool AcceptsTab
        {
            // In this region, reads and writes go straight to the inner box and the container
            // keeps no copy unless stated otherwise.
            get { return internalRichTextBox.AcceptsTab; }
            set { internalRichTextBox.AcceptsTab = value; }
        }

        /// <summary>
        /// AllowDropプロパティの取得と設定をする
        /// </summary>
		public override bool AllowDrop
        {
            // Drops target the inner box, so the container's own AllowDrop is left untouched.
            get { return internalRichTextBox.AllowDrop; }
            set { internalRichTextBox.AllowDrop = value; }
        }

        /// <summary>
        /// BackColorプロパティの取得と設定をする
        /// </summary>
        public override Color BackColor
        {
            // The getter returns the container's colour; the setter keeps both controls in step,
            // so this normally matches the inner box too.
            get { return base.BackColor; }
            set { 
				// The chained assignment sets the inner box first, then the container, to the same
				// value. The constructor's SetParentBackColor handler and the Window colour
				// assigned in InitializeComponent both come through here, so both reach the inner
				// box as well.
				base.BackColor = internalRichTextBox.BackColor = value; 
			}
        }

        /// <summary>
        /// Hidden from the designer's property grid; read-only and forwarded.
        /// </summary>
        [Browsable(false)]
        /// <summary>
        /// CanRedoプロパティが読み取り専用
        /// ユーザーがコントロール内でRedo操作を実行できるかどうかを示す値を返す。
        /// </summary>
        public new bool CanRedo
        {
            get { return internalRichTextBox.CanRedo; }
        }

        [Browsable(false)]
        /// <summary>
        /// CanUndoプロパティが読み取り専用
        /// ユーザーがコントロール内でUndo操作を実行できるかどうかを示す値を返す。
        /// </summary>
        public new bool CanUndo
        {
            get { return internalRichTextBox.CanUndo; }
        }

        /// <summary>
        /// ContextMenuプロパティの取得または設定をする
        /// </summary>        
        public override ContextMenu ContextMenu
        {
            // The menu is stored on the inner box, so it belongs to the text area rather than to
            // the container.
            get { return internalRichTextBox.ContextMenu; }
            set { internalRichTextBox.ContextMenu = value; }
        }

        /// <summary>
        /// ContextMenuStripプロパティの取得または設定をする
        /// </summary>
        public override ContextMenuStrip ContextMenuStrip
        {
            get { return internalRichTextBox.ContextMenuStrip; }
            set { internalRichTextBox.ContextMenuStrip = value; }
        }

        /// <summary>
        /// Cursorプロパティの取得または設定をする
        /// </summary>
        public override Cursor Cursor
        {
            get { return internalRichTextBox.Cursor; }
            set { internalRichTextBox.Cursor = value; }
        }

        /// <summary>
        /// Fontプロパティの取得または設定をする
        /// </summary>
		public override Font Font
        {
            get { return internalRichTextBox.Font; }
            // Only the inner box's font changes; the container's base font keeps its own value.
            set { internalRichTextBox.Font = value; }
        }

        /// <summary>
        /// Focusedプロパティが読み取り専用
        /// コントロールにフォーカスがあるかどうかを判断する
        /// </summary>
        public override bool Focused
        {
            // Reports whether the inner box has focus, because focus sits there while editing.
            get { return internalRichTextBox.Focused; }
        }

        /// <summary>
        /// ForeColorプロパティの取得と設定をする
        /// </summary>
		public override Color ForeColor
        {
            get { return internalRichTextBox.ForeColor; }
            set { internalRichTextBox.ForeColor = value; }
        }

        /// <summary> 
        /// HideSelectionプロパティの取得または設定をする
        /// </summary>
		public new bool HideSelection
        {
            get { return internalRichTextBox.HideSelection; }
            set { internalRichTextBox.HideSelection = value; }
        }

        /// <summary>
        /// ImeModeプロパティの取得または設定をする
        /// </summary>
		public new ImeMode ImeMode
        {
            // The IME mode is applied to the inner box, where text input happens.
            get { return internalRichTextBox.ImeMode; }
            set { internalRichTextBox.ImeMode = value; }
        }

        /// <summary>
        /// Linesプロパティの取得または設定をする
        /// </summary>
        public new string[] Lines
        {
            get { return internalRichTextBox.Lines; }
            set { internalRichTextBox.Lines = value; }
        }

        /// <summary>
        /// MaxLengthプロパティの取得または設定をする
        /// </summary>
		public new int MaxLength
        {
            get { return internalRichTextBox.MaxLength; }
            set { internalRichTextBox.MaxLength = value; }
        }

        /// <summary>
        /// MultiLineプロパティの取得または設定をする
        /// </summary>
        public bool MultiLine
        {
            // Maps this wrapper's MultiLine (capital L) to the inner Multiline. Initialisation
            // sets it to false, so multiple lines appear only after it is set to true.
            get { return internalRichTextBox.Multiline; }
            set { internalRichTextBox.Multiline = value; }
        }

        [Browsable(false)]
        /// <summary>
        /// PreferredHeightプロパティが読み取り専用
        /// テキストボックスのフォントに適用されているすべてのテキストをテキストボックスに表示できる推奨の高さを取得する。
        /// </summary>
        public new int PreferredHeight
        {
            // Measured by the inner box for its own font; the container adds one pixel of padding
            // on each side plus its own border around it.
            get { return internalRichTextBox.PreferredHeight; }
        }

        /// <summary>
        /// ReadOnlyプロパティの取得または設定をする
        /// </summary>
		public new bool ReadOnly
        {
            get { return internalRichTextBox.ReadOnly; }
            set { internalRichTextBox.ReadOnly = value; }
        }

        /// <summary>
        /// ScrollBarsプロパティの取得または設定をする
        /// </summary>
		public new RichTextBoxScrollBars ScrollBars
        {
            // Uses the RichTextBox scroll bar enumeration; initialisation sets None.
            get { return internalRichTextBox.ScrollBars; }
            set { internalRichTextBox.ScrollBars = value; }
        }

        [Browsable(false)]
        /// <summary>
        /// SelectedTextプロパティの取得または設定をする
        /// </summary>
        public new string SelectedText
        {
            // The selection members work on the inner box's text, with positions counted in
            // characters of its Text.
            get { return internalRichTextBox.SelectedText; }
            set { internalRichTextBox.SelectedText = value; }
        }

        [Browsable(false)]
        /// <summary>
        /// SelectionLengthプロパティの取得または設定をする
        /// </summary>
        public new int SelectionLength
        {
            get { return internalRichTextBox.SelectionLength; }
            set { internalRichTextBox.SelectionLength = value; }
        }

        [Browsable(false)]
        /// <summary>
        /// SelectionStartプロパティの取得または設定をする
        /// </summary>
        public new int SelectionStart
        {
            get { return internalRichTextBox.SelectionStart; }
            set { internalRichTextBox.SelectionStart = value; }
        }

        /// <summary>
        /// ShortcutsEnabledプロパティの取得または設定をする
        /// </summary>
		public new bool ShortcutsEnabled
        {
            get { return internalRichTextBox.ShortcutsEnabled; }
            set { internalRichTextBox.ShortcutsEnabled = value; }
        }

        /// <summary>
        /// Textプロパティの取得または設定をする
        /// </summary>
        public override string Text
        {
            // Overrides Control.Text so the text lives only in the inner box; assigning Text on
            // the container edits the inner box.
            get { return internalRichTextBox.Text; }
            set { internalRichTextBox.Text = value; }
        }

        /// <summary>
        /// textalignプロパティの取得または設定をする
        /// </summary>
        public HorizontalAlignment TextAlign
        {
            get;
            set;
        }

        [Browsable(false)]
        /// <summary>
        /// TextLengthプロパティが読み取り専用
        /// TextBoxの現在のテキストの長さを取得する
        /// </summary>
        public new int TextLength
        {
            get { return internalRichTextBox.TextLength; }
        }

        /// <summary>
        /// WordWrapプロパティの取得または設定をする
        /// </summary>
        public bool WordWrap
        {
            // Initialisation sets WordWrap to false; it has an effect only once MultiLine is true.
            get { return internalRichTextBox.WordWrap; }
            set { internalRichTextBox.WordWrap = value; }
        }


        #endregion
        #region wrap method

        /// <summary>
        /// 現在のﾃｷｽﾄにﾃｷｽﾄを追加する
        /// </summary>
        public new void AppendText(string text)
        {
            // Each method in this region forwards to the inner box unchanged, so caret, selection,
            // clipboard and undo state all belong to it. AppendText adds the text at the end of
            // the current text.
            internalRichTextBox.AppendText(text);
        }

        /// <summary>
        /// テキストボックスをクリアする
        /// </summary>
        public void Clear()
        {
            internalRichTextBox.Clear();
        }

        /// <summary>
        /// ClearUndoメソッドは、コントロールの直前の動作を再実行したり基に戻したりするために使用できる内部操作キューから、すべての情報をクリアします。
        /// </summary>
        public new void ClearUndo()
        {
            internalRichTextBox.ClearUndo();
        }

        /// <summary>
        /// 現在の選択されてテキストをクリップボードにコピーする
        /// </summary>
        public void Copy()
        {
            internalRichTextBox.Copy();
        }

        /// <summary>
        /// 現在の選択されてテキストをｸﾘｯﾌﾟﾎﾞｰﾄﾞにｺﾋﾟｰして削除する
        /// </summary>
        public new void Cut()
        {
            internalRichTextBox.Cut();
        }

        /// <summary>
        /// ｺﾝﾄﾛｰﾙで現在選択されているすべてのﾃｷｽﾄの選択を解除する
        /// </summary>
        public void DeselectAll()
        {
            internalRichTextBox.DeselectAll();
        }

        /// <summary>
        /// InternalMultilineTextBoxでｺﾝﾊﾟｰﾈﾝﾄがﾄﾞﾗｯｸﾞ アンド ドロップ操作を開始するように生成する
        /// </summary>
        /// <param name="data">ﾄﾞﾗｯｸﾞ操作中に指定されたﾃﾞｰﾀを含むｵﾌﾞｼﾞｪｸﾄ</param>
        /// <param name="allowedEffects">AllowedEffects値のいずれかの値</param>
        /// <returns>ﾄﾞﾗｯｸﾞ アンド ドロップ操作の最終結果を表すDragDropEffects値のいずれかの値</returns>
        public new DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
        {
            // The drag starts from the inner box, so the inner box is the drag source that drop
            // targets see.
            return internalRichTextBox.DoDragDrop(data, allowedEffects);
        }

        /// <summary>
        /// 指定した座標からの文字の取得
        /// </summary>
        /// <param name="pt">ｺﾝﾄﾛｰﾙ座標内の位置</param>
        /// <returns>指定された座標に一番近いｺﾝﾄﾛｰﾙ内の文字</returns>
        public char GetCharFromPosition(Point pt)
        {
            // The point is in the inner box's client coordinates, which the padding offsets by
            // (1,1) from the container's. For example, container client point (11,6) is inner
            // point (10,5).
            return internalRichTextBox.GetCharFromPosition(pt);
        }

       /// <summary>
       /// 指定したｺﾝﾄﾛｰﾙ座標に最もたいおうしているﾃｷｽﾄのInternalMultilineTextBox内の文字位置、ﾃｷｽﾄ内の位置を返す。
        /// </summary>
        /// <param name="pt">返す文字位置の基になるﾃｷｽﾄの位置</param>
        /// <returns>指定された位置に一番近いﾃｷｽﾄの文字位置</returns>
        public int GetCharIndexFromPosition(Point pt)
        {
            // Uses the same coordinate space as GetCharFromPosition and returns a zero-based
            // character index.
            return internalRichTextBox.GetCharIndexFromPosition(pt);
        }

        /// <summary>
        /// ｺﾝﾄﾛｰﾙ内の文字のｲﾝﾃﾞｯｸｽを取得する。
        /// </summary>
        /// <param name="lineNumber"> ｲﾝﾃﾞｯｸｽを取得するｺﾝﾄﾛｰﾙ内の行</param>
        /// <returns> ｺﾝﾄﾛｰﾙ内の文字のｲﾝﾃﾞｯｸｽを取得する</returns>
        public int GetFirstCharIndexFromLine(int lineNumber)
        {
            return internalRichTextBox.GetFirstCharIndexFromLine(lineNumber);
        }
        
        /// <summary>
        ///ｺﾝﾄﾛｰﾙ内の現在の行の最初の文字の文字位置を取得する。
        /// </summary>
        /// <returns>ｺﾝﾄﾛｰﾙ内の現在の行の最初の文字の文字位置</returns>
        public int GetFirstCharIndexOfCurrentLine()
        {
            return internalRichTextBox.GetFirstCharIndexOfCurrentLine();
            }

        /// <summary>
        /// 指定された文字位置から内の行番号の取得
        /// </summary>
        /// <param name="index">行番号を計算するための文字の位置</param>
        /// <returns>指定された文字位置から内の行番号</returns>
        public int GetLineFromCharIndex(int index)
        {
            // Returns a zero-based line number within the inner box's text.
            return internalRichTextBox.GetLineFromCharIndex(index);
        }

        /// <summary>
        /// InternalMultilineTextBox内の指定された文字位置から内の座標の取得
        /// </summary>
        /// <param name="index">座標を返す文字位置</param>
        /// <returns>ｺﾝﾄﾛｰﾙの指定された文字位置から内の座標を取得する</returns>
        public Point GetPositionFromCharIndex(int index)
        {
            // The result is in the inner box's client coordinates; add (1,1) to get the
            // container's.
            return internalRichTextBox.GetPositionFromCharIndex(index);
        }

        /// <summary>
        /// ｸﾘｯﾌﾟﾎﾞｰﾄﾞの現在のﾃｷｽﾄをｺﾝﾄﾛｰﾙに配置する
        /// </summary>
        public new void Paste()
        {
            internalRichTextBox.Paste();
        }

        /// <summary>
        /// 渡された形式のｸﾘｯﾌﾟﾎﾞｰﾄﾞの内容をｺﾝﾄﾛｰﾙに貼り付ける
        /// </summary>
        /// <param name="clipFormat">ﾃﾞｰﾀに使用するクリップボードの値</param>
        public void Paste(DataFormats.Format clipFormat)
        {
            internalRichTextBox.Paste(clipFormat);
        }

        /// <summary>
        /// ｺﾝﾄﾛｰﾙの中のﾃｷｽﾄをすべて選択する
        /// </summary>
        public new void SelectAll()
        {
            // Selects the inner box's whole text; while HideSelection is true, the highlight shows
            // only when the inner box has focus.
            internalRichTextBox.SelectAll();
        }

        /// <summary>
        /// ｺﾝﾄﾛｰﾙの最後の編集操作を元に戻す
        /// </summary>
        public new void Undo()
        {
            internalRichTextBox.Undo();
        }

        #endregion
        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not on the finalizer path, which
            // is what the disposing flag separates.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal also disposes the child controls in Controls, and the inner box is one
            // of them.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        void InitializeComponent()
        {
            this.internalRichTextBox = new InternalMultilineTextBox();
            this.SuspendLayout();
            // 
            // internalRichTextBox
            // 
            this.internalRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.internalRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.internalRichTextBox.Cell = null;
            this.internalRichTextBox.CurrentRecordNum = 0;
            this.internalRichTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.internalRichTextBox.DataItem = null;
            this.internalRichTextBox.DetectUrls = false;
            this.internalRichTextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.internalRichTextBox.ForeColor = System.Drawing.Color.Black;
            this.internalRichTextBox.IsInput = false;
            this.internalRichTextBox.Location = new System.Drawing.Point(1, 1);
            this.internalRichTextBox.MaxLength = 0;
            this.internalRichTextBox.Multiline = false;
            this.internalRichTextBox.Name = "internalRichTextBox";
            this.internalRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.internalRichTextBox.Size = new System.Drawing.Size(96, 16);
            this.internalRichTextBox.TabIndex = 0;
            this.internalRichTextBox.Text = "";
            this.internalRichTextBox.WordWrap = false;
            // 
            // laMultilineTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.internalRichTextBox);
            this.Name = "laRichTextBox";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(98, 18);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
