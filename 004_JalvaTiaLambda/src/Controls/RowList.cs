/*
 * Builds a list control out of a header row, a scrolling body of detail rows (meisai inside
 * scrollArea) and a footer row, laid out top-to-bottom for 縦明細 or left-to-right for 横明細. It can
 * also draw a cursor strip beside the body that marks each record boundary and points at the cell
 * being edited. The constructor parents the children and docks header and footer around the body.
 * OnPaint builds the strips lazily and scales them by screen DPI, and OnCreateControl fits header
 * and footer to their cells. Scrolling moves meisai, whose LocationChanged handler repaints the
 * strips; cell entry, resize and the ReDraw methods repaint them too. The strips are drawn from
 * meisai's location, unit size, DataRows and Editor plus ControlsManager's adjustment factors, so
 * these must agree for the lines to match the rows.
 */
using System;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Data;
using JalvaTia.VelsaLia;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace JalvaTia.Lambda.Controls
{
    [Designer(typeof(RowListEditor))]
	public partial class RowList : Control
    {
        /// <summary>
        /// Win32 call that stops painting of the given window until it is called again with
        /// IntPtr.Zero. It is used around row assignment so the list is shown once, not redrawn
        /// piece by piece, and each lock here is paired with an unlock call.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr handle);

        /// <summary>
        /// Strips are created lazily in OnPaint: the row strip only in 縦明細 mode and the column
        /// strip only in 横明細 mode. Both stay null until then, so every user checks for null
        /// together with the matching Show flag.
        /// </summary>
        public CursorPanel rowCursorPanel;
        public CursorPanel columnCursorPanel;

        #region プロパティ
        #region Boolean
        /// <summary>
        /// Read at paint time. If it is true at the first paint in 縦明細 mode, the row strip is
        /// built; in 横明細 mode OnPaint resets it to false. Turning it off after the strip exists
        /// leaves the panel in place, but rowCursorPanelRepaint then draws no lines on it.
        /// </summary>
        private bool _showRowCursor = false;
        /// <summary>
        /// カーソルを表示するかどうかを指定する
        /// </summary>
        public bool ShowRowCursor
        {
            get { return _showRowCursor; }
            set { _showRowCursor = value; }
        }
        /// <summary>
        /// Read at paint time. If it is true at the first paint in 横明細 mode, the column strip is
        /// built; in 縦明細 mode OnPaint resets it to false and zeroes _columnCursorHeight.
        /// </summary>
        private bool _showColumnCursor = false;
        /// <summary>
        /// 列カーソルを表示するかどうかを指定する
        /// </summary>
        public bool ShowColumnCursor
        {
            get { return _showColumnCursor; }
            set { _showColumnCursor = value; }
        }
        #endregion
        #region 数値
        /// <summary>
        /// Unscaled strip width. OnPaint multiplies it by DpiX/96 for the real panel width but
        /// leaves this field unscaled, and sets it to 0 whenever the row cursor is off or cannot be
        /// used.
        /// </summary>
        private int _rowCursorWidth = 10;
        /// <summary>
        /// カーソルの幅を指定する
        /// </summary>
        public int RowCursorWidth
        {
            get { return _rowCursorWidth; }
            set { _rowCursorWidth = value; }
        }

        /// <summary>
        /// Unscaled strip height. Besides sizing the column strip, rowCursorPanelRepaint uses it as
        /// the top offset for row lines. After the first paint in 縦明細 mode, the only mode with a
        /// row strip, OnPaint has set it to 0.
        /// </summary>
        private int _columnCursorHeight = 10;
        /// <summary>
        /// 列カーソルの高さを指定する
        /// </summary>
        public int ColumnCursorHeight
        {
            get { return _columnCursorHeight; }
            set { _columnCursorHeight = value; }
        }
        #endregion

        #region Row：ヘッダー

        /// <summary>
        /// Content serialization makes the designer write the cells into the existing collection
        /// instead of assigning a new one, so these pass-throughs let the child rows' cells be
        /// edited directly on RowList.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FixedCellCollection HeaderFixedCells
        {
            get { return header.FixedCells; }
            set { header.FixedCells = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FixedCellCollection FooterFixedCells
        {
            get { return footer.FixedCells; }
            set { footer.FixedCells = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FixedCellCollection MeisaiFixedCells
        {
            get { return meisai.FixedCells; }
            set { meisai.FixedCells = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CellCollection HeaderCells
        {
            get { return header.Cells; }
            set { header.Cells = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CellCollection FooterCells
        {
            get { return footer.Cells; }
            set { footer.Cells = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CellCollection MeisaiCells
        {
            get { return meisai.Cells; }
            set { meisai.Cells = value; }
        }

        /// <summary>
        /// ヘッダーの高さを指定する
        /// </summary>
        public int HeaderHeight
        {
            // Pass-throughs to the child rows. OnCreateControl calls SetControlSize, which
            // overwrites header and footer height and width from their cells, so design-time
            // values are replaced at run time.
            get { return header.Height; }
            set { header.Height = value; }
        }

        /// <summary>
        /// ヘッダーの幅を指定する
        /// </summary>
        public int HeaderWidth
        {
            get { return header.Width; }
            set { header.Width = value; }
        }

        /// <summary>
        /// フッターの高さを指定する
        /// </summary>
        public int FooterHeight
        {
            get { return footer.Height; }
            set { footer.Height = value; }
        }

        /// <summary>
        /// フッターの幅を指定する
        /// </summary>
        public int FooterWidth
        {
            get { return footer.Width; }
            set { footer.Width = value; }
        }
        #endregion
        #region Row：明細

        public Color AlternatingRowColor
        {
            get { return meisai.AlternatingRowColor; }
            set { meisai.AlternatingRowColor = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public MeisaiType GridType
        {
            get { return meisai.GridType; }
            set
            {
                // 横明細 docks header left, footer right and meisai left inside scrollArea, so
                // records run across. Any other value falls back to 縦明細 with top and bottom
                // docking, so through this setter meisai.GridType only ever holds one of these two
                // values.
                if (value == MeisaiType.横明細)
                {
                    this.header.Dock = DockStyle.Left;
                    this.footer.Dock = DockStyle.Right;
                    this.scrollArea.Dock = DockStyle.Fill;
                    this.meisai.Dock = DockStyle.Left;
                    meisai.GridType = value;
                }
                else
                {
                    this.header.Dock = DockStyle.Top;
                    this.footer.Dock = DockStyle.Bottom;
                    this.scrollArea.Dock = DockStyle.Fill;
                    this.meisai.Dock = DockStyle.Top;
                    meisai.GridType = MeisaiType.縦明細;
                }
            }
        }

        public int DesignRowCount
        {
            get { return meisai.DesignRowCount; }
            set
            {
                // Negative counts clamp to 0. OnPaint copies this value into meisai.RowsCount only
                // in design mode, so it sets how many rows the designer shows.
                if (value < 0)
                {
                    meisai.DesignRowCount = 0;
                    return;
                }
                meisai.DesignRowCount = value;
            }
        }

        [Browsable(false)]
        public int CurrentRowNum
        {
            get { return meisai.CurrentRowNum; }
            set { meisai.CurrentRowNum = value; }
        }

        /// <summary>
        /// Browsable(false) hides these from the property grid; they are meant to be set from code
        /// at run time.
        /// </summary>
        [Browsable(false)]
        public DataRow[] DataRows
        {
            get { return meisai.DataRows; }
            set
            {
                // The assignment is wrapped in LockWindowUpdate so the rebuilt rows appear at
                // once, and the finally releases the lock even if meisai throws. A null value
                // skips both the lock and the unlock.
                if (value != null) LockWindowUpdate(this.Handle);
                try
                {
                    meisai.DataRows = value;
                }
                finally
                {
                    if (value != null) LockWindowUpdate(IntPtr.Zero);
                }
            }
        }
        #endregion
        #endregion

        #region 実装
        #region 初期化
        public RowList()
		{
            try
            {
                // InitializeComponent only creates and configures the four children and does not
                // parent them; they are added to Controls below.
                InitializeComponent();

                // WinForms docks children in reverse order of the Controls collection. scrollArea
                // is added first and set to Fill, so it is laid out last and gets whatever space
                // header and footer leave.
                this.SuspendLayout();

                //スクロールにrowsを登録する
                this.scrollArea.Controls.Add(this.meisai);

                //背景にscrollAreaを登録する
                this.Controls.Add(this.scrollArea);

                //前面にヘッダー・フッターを登録する
                this.Controls.Add(this.header);
                this.Controls.Add(this.footer);

                // All three rows report cell entry to one handler. That handler only repaints the
                // cursor strips, so the edit marker follows the focused cell.
                this.header.EnterCell += new Row.InvokeEnterCell(rowList_EnterCell);
                this.meisai.EnterCell += new Row.InvokeEnterCell(rowList_EnterCell);
                this.footer.EnterCell += new Row.InvokeEnterCell(rowList_EnterCell);
            }
            catch
            {
                throw;
            }
            finally
            {
                // ResumeLayout(true) in finally applies the docking set up above even when a step
                // throws.
                this.ResumeLayout(true);
            }
		}
        #endregion
        #region 動作
        #region 描画
        protected override void OnPaint(PaintEventArgs pe)
        {
            //フォーム上に配置されるのに対しpaintイベントの呼ばれるタイミングによって、DPIの
            //向きを取得できるタイミングがコンストラクト時では取得できない。
            //そこで、このOnPaint内でカーソル描写を行う。
            try
            {
                this.SuspendLayout();

                // The column strip is only built for 横明細. The strip height and the control's own
                // Height both grow by the DPI margin, so the area left for header, body and footer
                // does not shrink. Example: DpiX 120 gives a factor of 1.25; a height of 10
                // becomes (int)12.5 = 12, and the control grows by 2.
                if (this.ShowColumnCursor && this.columnCursorPanel == null)
                {
                    if (this.meisai.GridType == MeisaiType.横明細)
                    {
                        this.columnCursorPanel = new CursorPanel();
                        float dpiX = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX / 96.0f;
                        int cursorHeightMargin = (int)(this._columnCursorHeight * dpiX) - this._columnCursorHeight;
                        this.Height += cursorHeightMargin;
                        this.columnCursorPanel.Height = (int)(this._columnCursorHeight * dpiX);
                        // The strip is added last, so it is docked before header and scrollArea
                        // and takes the very top edge above the header.
                        this.columnCursorPanel.Dock = DockStyle.Top;
                        this.columnCursorPanel.BackColor = this.meisai.BackColor;
                        this.columnCursorPanel.MouseDown += new MouseEventHandler(columnCursorPanel_MouseDown);
                        this.Controls.Add(this.columnCursorPanel);
                        this.columnCursorPanel.DrawCursor += new CursorPanel.InvokeDrawCursor(columnCursorPanel_Paint);
                    }
                    else
                    {
                        // A column strip is not used in 縦明細 mode. Clearing the flag and the height
                        // stops later paints from retrying, and keeps the height from offsetting
                        // the row strip's lines.
                        ShowColumnCursor = false;
                        this._columnCursorHeight = 0;
                    }
                }
                else if (!this.ShowColumnCursor)
                    this._columnCursorHeight = 0;

                // The row strip mirrors the column case for 縦明細: its width is scaled by DpiX/96
                // and the control is widened by the margin. It is docked Left and added last, so
                // it runs the full height beside header, body and footer. That is why its drawing
                // offsets the rows by the header height.
                if (this.ShowRowCursor && this.rowCursorPanel == null)
                {
                    if (this.meisai.GridType == MeisaiType.縦明細)
                    {
                        this.rowCursorPanel = new CursorPanel();
                        float dpiX = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX / 96.0f;
                        int cursorWidthMargin = (int)(this._rowCursorWidth * dpiX) - this._rowCursorWidth;
                        this.Width += cursorWidthMargin;
                        this.rowCursorPanel.Width = (int)(this._rowCursorWidth * dpiX);
                        this.rowCursorPanel.Dock = DockStyle.Left;
                        this.rowCursorPanel.BackColor = this.meisai.BackColor;
                        this.rowCursorPanel.MouseDown += new MouseEventHandler(rowCursorPanel_MouseDown);
                        this.Controls.Add(this.rowCursorPanel);
                        this.rowCursorPanel.DrawCursor += new CursorPanel.InvokeDrawCursor(rowCursorPanel_Paint);
                    }
                    else
                    {
                        // 横明細 has no row strip. Clearing the flag and the width keeps later paints
                        // from retrying.
                        this.ShowRowCursor = false;
                        this._rowCursorWidth = 0;
                    }
                }
                else if (!this.ShowRowCursor)
                    this._rowCursorWidth = 0;


                // In design mode only, DesignRowCount is mirrored into meisai so the designer
                // shows that many rows.
                if (this.DesignMode) this.meisai.RowsCount = this.DesignRowCount;


                base.OnPaint(pe);
            }
            catch
            {
                throw;
            }
            finally
            {
                this.ResumeLayout(true);
            }
        }
        #endregion
        #region マウスイベント処理
        /// <summary>
        /// カーソル用コントロールにフォーカスを当てる
        /// </summary>
        void rowCursorPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking a strip activates meisai's MDI object if it is not already focused. Any
            // exception is swallowed, so a failing activation does not propagate out of the click.
            try
            {
                if (this.meisai.MDI != null)
                    if (!meisai.MDI.Focused)
                        meisai.MDI.Activate();
            }
            catch { }
        }

        /// <summary>
        /// Same behaviour as rowCursorPanel_MouseDown, for the column strip.
        /// </summary>
        void columnCursorPanel_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.meisai.MDI != null)
                    if (!meisai.MDI.Focused)
                        meisai.MDI.Activate();
            }
            catch { }
        }
        #endregion

        #region 列カーソル

        void columnCursorPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The strip background is reset to meisai's BackColor on each paint, so a colour
                // change on meisai shows on the next repaint.
                if (sender is CursorPanel) (sender as CursorPanel).BackColor = meisai.BackColor;
                columnCursorPanelRepaint(e.Graphics);
            }
            catch { throw; }
        }

        /// <summary>
        /// 列カーソルを描画する
        /// </summary>
        private void columnCursorPanelRepaint(Graphics g_)
        {
            // Drawing uses strip coordinates. x = 0 is the strip's left edge, level with the
            // header's left, so body columns start at header.Width. One column is UnitWidth times
            // ControlsManager's AdjustmentWidth pixels wide. Nothing is drawn until meisai has a
            // positive UnitWidth and DataRows is set.
            try
            {
                if (this.ShowColumnCursor && this.columnCursorPanel != null)
                {
                    Pen p = new Pen(this.meisai.ForeColor,1f);
                    SolidBrush s = new SolidBrush(this.meisai.BackColor);
                    // columnCursorAdjust is where the body begins. dotFlag holds the x of the last
                    // separator drawn, and starts at the body start when none has been drawn.
                    int columnCursorAdjust = header.Width;
                    int dotFlag = columnCursorAdjust;

                    if (this.meisai.UnitWidth > 0 && this.DataRows != null)
                    {
                        // meisai.Location.X becomes negative as scrollArea scrolls, so -X is the
                        // scrolled distance and diffWidth is the hidden part of the first visible
                        // column. Example: a unit of 40 and Location.X of -100 give diffWidth 20
                        // and a first visible record of 100/40 = 2.
                        int diffWidth = -this.meisai.Location.X % (int)(this.meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth);

                        // i counts visible column slots: the body width (strip minus header and
                        // footer) divided by the unit, with extra slots for columns shown only in
                        // part.
                        for (int i = 0;
                            i <= (this.columnCursorPanel.Width - header.Width - footer.Width) / 
                            (this.meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth) + 1; 
                            i++)
                        {
                            //以降の処理を抜ける
                            if (-this.meisai.Location.X / 
                                (int)(this.meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth) + i > 
                                this.meisai.DataRows.Length)
                                break;

                            // The break above still lets through the slot whose record index
                            // equals DataRows.Length, so the closing line after the last record is
                            // drawn. A separator is drawn only if it falls at or right of the body
                            // start. In the example above, slot 0 falls at header.Width - 20 and
                            // is skipped, and slot 1 is drawn at header.Width + 20.
                            if (columnCursorAdjust - diffWidth +
                                i * this.meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth >=
                                columnCursorAdjust)
                            {
                                dotFlag = (int)(columnCursorAdjust - diffWidth +
                                    i * this.meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth);
                                g_.DrawLine(p, dotFlag, 0, dotFlag, this.columnCursorPanel.Height);
                            }

                            // The editor's X is in meisai coordinates, so adding meisai.Location.X
                            // gives its position in the visible body. That position is tested
                            // against slot i's span, shifted by diffWidth, and only the slot that
                            // strictly contains it gets the triangle, centred in the column.
                            if (this.meisai.Editor != null &&
                                (this.meisai.Editor as Control).Visible)
                            {
                                if ((this.meisai.Editor as Control).Location.X + this.meisai.Location.X >
                                    i * this.meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth -
                                    diffWidth)
                                    if ((this.meisai.Editor as Control).Location.X + this.meisai.Location.X <
                                        (i + 1) * this.meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth -
                                        diffWidth)
                                    {
                                        int centerPosition = (int)(
                                            columnCursorAdjust - diffWidth + i *
                                            this.meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth +
                                            this.meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth / 2);
                                        int startPosition;
                                        int endPosition;
                                        int arrowVerticalCenter = this.columnCursorPanel.Height / 2;
                                        Point[] cursorPoints = new Point[3];

                                        // The triangle's size depends on the exact DpiX: 120, 144
                                        // and 192 each have their own size, and any other value,
                                        // including 96, uses the smallest. It points down: the two
                                        // base points sit above the strip's vertical middle and
                                        // the tip sits below it.
                                        switch (System.Convert.ToInt32(System.Drawing.Graphics.FromHwnd(this.Handle).DpiX))
                                        {
                                            case 120:
                                                startPosition = centerPosition - 6;
                                                endPosition = centerPosition + 6;
                                                cursorPoints[0] = new Point(startPosition, arrowVerticalCenter - 3);
                                                cursorPoints[1] = new Point(endPosition, arrowVerticalCenter - 3);
                                                cursorPoints[2] = new Point(centerPosition, arrowVerticalCenter + 3);
                                                break;

                                            case 144:
                                                startPosition = centerPosition - 8;
                                                endPosition = centerPosition + 8;
                                                cursorPoints[0] = new Point(startPosition, arrowVerticalCenter - 3);
                                                cursorPoints[1] = new Point(endPosition, arrowVerticalCenter - 3);
                                                cursorPoints[2] = new Point(centerPosition, arrowVerticalCenter + 5);
                                                break;

                                            case 192:
                                                startPosition = centerPosition - 10;
                                                endPosition = centerPosition + 10;
                                                cursorPoints[0] = new Point(startPosition, arrowVerticalCenter - 4);
                                                cursorPoints[1] = new Point(endPosition, arrowVerticalCenter - 4);
                                                cursorPoints[2] = new Point(centerPosition, arrowVerticalCenter + 6);
                                                break;

                                            default:
                                                startPosition = centerPosition - 5;
                                                endPosition = centerPosition + 5;
                                                cursorPoints[0] = new Point(startPosition, arrowVerticalCenter - 2);
                                                cursorPoints[1] = new Point(endPosition, arrowVerticalCenter - 2);
                                                cursorPoints[2] = new Point(centerPosition, arrowVerticalCenter + 3);
                                                break;
                                        }



                                        // One brush is reused: it is set to ForeColor to fill the
                                        // marker, then back to BackColor below to cover the header
                                        // and footer bands.
                                        s.Color = this.meisai.ForeColor;
                                        g_.FillPolygon(s, cursorPoints);
                                    }
                            }
                        }
                        s.Color = this.meisai.BackColor;

                        // The header band at the left and the footer band at the right are filled
                        // with the background, hiding any separator or marker that ran into them.
                        // Each band is then outlined when HeaderHeight or FooterHeight is above 1.
                        g_.FillRectangle(s, 0, 0, this.header.Width, this.columnCursorPanel.Height);
                        if (this.HeaderHeight > 1)
                        {
                            g_.DrawLine(p, 0, 0, 0, this.columnCursorPanel.Height);
                            g_.DrawLine(p,
                                this.header.Width - 1,
                                0,
                                this.header.Width - 1,
                                this.columnCursorPanel.Height);
                        }
                        g_.FillRectangle(s,
                            this.columnCursorPanel.Width - footer.Width,
                            0,
                            footer.Width,
                            this.columnCursorPanel.Height);
                        if (this.FooterHeight > 1)
                        {
                            g_.DrawLine(p,
                                this.columnCursorPanel.Width - footer.Width,
                                0,
                                this.columnCursorPanel.Width - footer.Width,
                                this.columnCursorPanel.Height);
                            g_.DrawLine(p,
                                this.columnCursorPanel.Width - 1,
                                0,
                                this.columnCursorPanel.Width - 1,
                                this.columnCursorPanel.Height);
                            // The footer band gets its own top segment because the top border
                            // drawn below may stop before the footer.
                            g_.DrawLine(p,
                                this.columnCursorPanel.Width - footer.Width,
                                0,
                                this.columnCursorPanel.Width,
                                0);
                        }

                        // For the top border, the scrolled distance plus dotFlag (the last
                        // separator) is divided by the unit width and compared with
                        // DataRows.Length. If it is below, the border runs to the start of the
                        // footer band; otherwise the records end inside the strip and the border
                        // stops at dotFlag.
                        if ((-this.meisai.Location.X + dotFlag) /
                            (int)(this.meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth) < 
                            this.meisai.DataRows.Length)
                        {
                            g_.DrawLine(p,
                                0,
                                0,
                                this.columnCursorPanel.Width - footer.Width,
                                0);
                        }
                        else
                        {
                            g_.DrawLine(p,
                                0,
                                0,
                                dotFlag,
                                0);
                        }
                    }
                }
            }
            catch { throw; }
        }

        #endregion
        #region 行カーソル
        void rowCursorPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Mirror of columnCursorPanel_Paint for the row strip.
                if (sender is CursorPanel) (sender as CursorPanel).BackColor = meisai.BackColor;
                rowCursorPanelRepaint(e.Graphics);
            }
            catch { throw; }
        }

        /// <summary>
        /// 行カーソルを描画する
        /// </summary>
        private void rowCursorPanelRepaint(Graphics g_)
        {
            try
            {
                // Vertical counterpart of columnCursorPanelRepaint. y runs down the full-height
                // strip, body rows begin below _columnCursorHeight plus the header height, one row
                // is UnitHeight times AdjustmentHeight pixels, and separators are horizontal lines
                // across the strip's width.
                if (this.ShowRowCursor && this.rowCursorPanel != null)
                {
                    Pen p = new Pen(this.meisai.ForeColor, 1);
                    SolidBrush s = new SolidBrush(this.meisai.BackColor);
                    int rowCursorAdjust = this._columnCursorHeight + header.Height;
                    int dotFlag = rowCursorAdjust;

           
                    if (this.meisai.UnitHeight > 0 && this.DataRows != null)
                    {
                        // diffHeight is the hidden part of the first visible row. Example: a unit
                        // of 20 and Location.Y of -50 give diffHeight 10 and a first visible
                        // record of 2. Slot 0 would sit 10 pixels above the body and is skipped;
                        // slot 1 is drawn at rowCursorAdjust + 10.
                        int diffHeight = -this.meisai.Location.Y % (int)(this.meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight);

                        // i counts visible row slots, and stops once a slot's record index passes
                        // DataRows.Length. The slot equal to Length still gets the closing line
                        // under the last record.
                        for (int i = 0;
                            i <= (rowCursorPanel.Height -
                                rowCursorAdjust - footer.Height) /
                                (this.meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight) + 1;
                            i++)
                        {
                            //以降の処理を抜ける
                            if (-this.meisai.Location.Y /
                                (int)(this.meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight) + i >
                                this.meisai.DataRows.Length)
                                break;

                            if (rowCursorAdjust - diffHeight +
                                i * this.meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight >=
                                rowCursorAdjust)
                            {
                                dotFlag = (int)(rowCursorAdjust - diffHeight + 
                                    i * this.meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight);
                                g_.DrawLine(p, 0, dotFlag, this.rowCursorPanel.Width, dotFlag);
                            }

                            //編集中であるかを調べる
                            if (this.meisai.Editor != null &&
                                (this.meisai.Editor as Control).Visible)
                                //同じ行であるかを調べる
                                if ((this.meisai.Editor as Control).Location.Y + this.meisai.Location.Y >
                                    i * this.meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight -
                                    diffHeight)
                                    if ((this.meisai.Editor as Control).Location.Y + this.meisai.Location.Y <
                                        (i + 1) * this.meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight -
                                        diffHeight)
                                    {
                                        // Centre of slot i in strip coordinates. Here
                                        // arrowVerticalCenter is an x value, half the strip width,
                                        // and the triangle points right from a base line just left
                                        // of it.
                                        int centerPosition = (int)(
                                            rowCursorAdjust - diffHeight + i *
                                            this.meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight +
                                            this.meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight / 2);
                                        int startPosition;
                                        int endPosition;
                                        int arrowVerticalCenter = this.rowCursorPanel.Width / 2;
                                        Point[] cursorPoints = new Point[3];

                                        // The size steps by exact DpiX as in the column strip; any
                                        // value other than 120, 144 or 192 uses the smallest.
                                        switch (System.Convert.ToInt32(System.Drawing.Graphics.FromHwnd(this.Handle).DpiX))
                                        {
                                            case 120:
                                                startPosition = centerPosition - 6;
                                                endPosition = centerPosition + 6;
                                                cursorPoints[0] = new Point(arrowVerticalCenter - 2, startPosition);
                                                cursorPoints[1] = new Point(arrowVerticalCenter - 2, endPosition);
                                                cursorPoints[2] = new Point(arrowVerticalCenter + 4, centerPosition);
                                                break;

                                            case 144:
                                                startPosition = centerPosition - 7;
                                                endPosition = centerPosition + 7;
                                                cursorPoints[0] = new Point(arrowVerticalCenter - 3, startPosition);
                                                cursorPoints[1] = new Point(arrowVerticalCenter - 3, endPosition);
                                                cursorPoints[2] = new Point(arrowVerticalCenter + 4, centerPosition);
                                                break;

                                            case 192:
                                                startPosition = centerPosition - 10;
                                                endPosition = centerPosition + 10;
                                                cursorPoints[0] = new Point(arrowVerticalCenter - 4, startPosition);
                                                cursorPoints[1] = new Point(arrowVerticalCenter - 4, endPosition);
                                                cursorPoints[2] = new Point(arrowVerticalCenter + 7, centerPosition);
                                                break;

                                            default:
                                                startPosition = centerPosition - 5;
                                                endPosition = centerPosition + 5;
                                                cursorPoints[0] = new Point(arrowVerticalCenter - 1, startPosition);
                                                cursorPoints[1] = new Point(arrowVerticalCenter - 1, endPosition);
                                                cursorPoints[2] = new Point(arrowVerticalCenter + 4, centerPosition);
                                                break;
                                        }



                                        s.Color = this.meisai.ForeColor;
                                        g_.FillPolygon(s, cursorPoints);
                                    }

                            // For the PrescriptionGet product, a second marker shows the current
                            // row even when nothing is being edited. scrollpos is the number of
                            // whole rows scrolled off the top, so the marked slot is CurrentRowNum
                            // - scrollpos. Example: CurrentRowNum 5, Location.Y -60 and a unit of
                            // 20 give scrollpos 3, so the marker is in slot 2. This marker always
                            // uses the default-DPI size.
                            if (LambdaMainProperty.ProductType == ProductType.PrescriptionGet)
                            {
                                int scrollpos = 
                                    (this.meisai.UnitHeight == 0) ? 0 :
                                        -this.meisai.Location.Y / (int)(this.meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight);

                                if (i == this.CurrentRowNum - scrollpos)
                                {
                                    int centerPosition = (int)(
                                        rowCursorAdjust - diffHeight + i *
                                        this.meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight +
                                        this.meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight / 2);
                                    int startPosition = centerPosition - 5;
                                    int endPosition = centerPosition + 5;
                                    int arrowVerticalCenter = this.rowCursorPanel.Width / 2;
                                    Point[] cursorPoints = new Point[3];

                                    cursorPoints[0] =
                                        new Point(arrowVerticalCenter - 1, startPosition);
                                    cursorPoints[1] =
                                        new Point(arrowVerticalCenter - 1, endPosition);

                                    cursorPoints[2] =
                                        new Point(arrowVerticalCenter + 4, centerPosition);

                                    s.Color = this.meisai.ForeColor;
                                    g_.FillPolygon(s, cursorPoints);
                                }
                            }
                        }
                        s.Color = this.meisai.BackColor;

                        // The header band, starting at _columnCursorHeight, is refilled with the
                        // background to hide lines and markers. Its top and bottom edges are drawn
                        // when HeaderHeight is above 1, and the footer band at the bottom is
                        // treated the same way.
                        g_.FillRectangle(s, 0, this._columnCursorHeight, this.rowCursorPanel.Width,
                            this._columnCursorHeight + header.Height);
                        if (this.HeaderHeight > 1)
                        {
                            g_.DrawLine(p, 0, this._columnCursorHeight, this.rowCursorPanel.Width, this._columnCursorHeight);
                            g_.DrawLine(p,
                                0,
                                this._columnCursorHeight + header.Height - 1,
                                this.rowCursorPanel.Width,
                                this._columnCursorHeight + header.Height - 1);
                        }
                        g_.FillRectangle(s,
                            0,
                            this.rowCursorPanel.Height - footer.Height,
                            this.rowCursorPanel.Width,
                            footer.Height);
                        if(this.FooterHeight > 1)
                        { 
                            g_.DrawLine(p,
                                0,
                                this.rowCursorPanel.Height - footer.Height,
                                this.rowCursorPanel.Width,
                                this.rowCursorPanel.Height - footer.Height);
                            g_.DrawLine(p,
                                0,
                                this.rowCursorPanel.Height - 1,
                                this.rowCursorPanel.Width,
                                this.rowCursorPanel.Height - 1);
                            // The footer band gets its own left edge because the left border drawn
                            // below may stop above the footer.
                            g_.DrawLine(p,
                                0,
                                this.rowCursorPanel.Height - footer.Height,
                                0,
                                this.rowCursorPanel.Height);
                        }


                        // For the left border, the same test as the column strip's top border
                        // decides its length: down to the footer band while records continue,
                        // otherwise only down to dotFlag, the last separator.
                        if ((-this.meisai.Location.Y + dotFlag) /
                            (int)(this.meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight) <
                            this.meisai.DataRows.Length)
                        {
                            g_.DrawLine(p,
                                0,
                                this._columnCursorHeight,
                                0,
                                this.rowCursorPanel.Height - footer.Height);
                        }
                        else
                        {
                            g_.DrawLine(p,
                                0,
                                this._columnCursorHeight,
                                0,
                                dotFlag);
                        }
                    }
                }
            }
            catch { throw; }
        }
        #endregion
        #region 再描写
        #region public
        /// <summary>
        /// このコントロールの再描写を行う
        /// </summary>
        public void ReDraw()
        {
            try
            {
                this.SuspendLayout();

                // Invalidate followed by Update paints the strips synchronously before meisai's
                // cells are redrawn; CursorRepaint, by contrast, only queues the paint.
                if (this._showRowCursor && this.rowCursorPanel != null)
                {
                    this.rowCursorPanel.Invalidate();
                    this.rowCursorPanel.Update();
                }
                if (this._showColumnCursor && this.columnCursorPanel != null)
                {
                    this.columnCursorPanel.Invalidate();
                    this.columnCursorPanel.Update();
                }

                // Only meisai is asked to redraw its cells here; header and footer are not called.
                this.meisai.CellReDraw(true);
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

        public void ReDraw(DataRow[] _dr, string fieldname_, int rowNum_)
        {
            try
            {
                this.SuspendLayout();

                // Replaces the rows and redraws the single cell given by fieldname_ and rowNum_
                // while the window is locked. The new rows, the queued cursor repaint and the cell
                // update therefore appear together after the unlock. Unlike the DataRows setter,
                // this locks even when _dr is null.
                LockWindowUpdate(this.Handle);

                this.meisai.DataRows = _dr;
                this.CursorRepaint();
                this.meisai.CellReDraw(fieldname_, rowNum_);
                LockWindowUpdate(IntPtr.Zero);
            }
            catch
            {
                throw;
            }
            finally
            {
                // ResumeLayout(false) does not force a layout pass.
                this.ResumeLayout(false);
            }       
        }

        #endregion
        #region protected
        /// <summary>
        /// 明細の位置が変更されたときにカーソルを再描写
        /// </summary>
        private void meisai_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                // meisai moves inside scrollArea when the area scrolls. Refresh repaints the
                // strips at once so separators and markers stay on their rows during scrolling.
                // Errors are ignored.
                if (this.ShowColumnCursor && this.columnCursorPanel != null)
                {
                    columnCursorPanel.Invalidate();
                    columnCursorPanel.Refresh();
                }
                if (this.ShowRowCursor && this.rowCursorPanel != null)
                {
                    rowCursorPanel.Invalidate();
                    rowCursorPanel.Refresh();
                }
            }
            catch { }
        }
        #endregion
        #endregion
        #endregion
        #endregion

        #region 再描画
        public void CursorRepaint()
        {
            // Only invalidates, so the strips are drawn in the next paint cycle. It is called on
            // cell entry, on resize and by ReDraw with rows, and any error is swallowed.
            try
            {
                if (this.ShowColumnCursor && this.columnCursorPanel != null)
                    this.columnCursorPanel.Invalidate();
                if (this.ShowRowCursor && this.rowCursorPanel != null)
                    this.rowCursorPanel.Invalidate();
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// コントロールのサイズを指定する
        /// </summary>
        public void SetControlSize()
        {
            try
            {
                // Re-applies header, footer and scrollArea docking for the current GridType,
                // leaving meisai's docking as the GridType setter set it. It then sizes header and
                // footer to enclose their cells.
                if (GridType == MeisaiType.横明細)
                {
                    this.header.Dock = DockStyle.Left;
                    this.footer.Dock = DockStyle.Right;
                    this.scrollArea.Dock = DockStyle.Fill;
                }
                else
                {
                    this.header.Dock = DockStyle.Top;
                    this.footer.Dock = DockStyle.Bottom;
                    this.scrollArea.Dock = DockStyle.Fill;
                }

                float height = 0;
                float width = 0;

                // The extent is the largest bottom and right edge over both fixed and normal
                // cells. Both start at 0, so a row with no cells yields 0.
                foreach (FixedCell fc in this.HeaderFixedCells)
                {
                    if (height < fc.Location.Y + fc.Size.Height)
                    {
                        height = fc.Location.Y + fc.Size.Height;
                    }
                    if (width < fc.Location.X + fc.Size.Width)
                    {
                        width = fc.Location.X + fc.Size.Width;
                    }
                }

                foreach (Cell c in this.HeaderCells)
                {
                    if (height < c.Location.Y + c.Size.Height)
                    {
                        height = c.Location.Y + c.Size.Height;
                    }
                    if (width < c.Location.X + c.Size.Width)
                    {
                        width = c.Location.X + c.Size.Width;
                    }
                }
                // The extent is scaled by ControlsManager's adjustment, truncated, and given 1
                // extra pixel. With an adjustment of 1, cells reaching Y 30 and X 200 give a
                // height of 31 and a width of 201; with no cells, both become 1.
                this.HeaderHeight = (int)(height * ControlsManager.GetInstance().AdjustmentHeight) + 1;
                this.HeaderWidth = (int)(width * ControlsManager.GetInstance().AdjustmentWidth) + 1;

                height = 0;
                width = 0;

                foreach (FixedCell fc in this.FooterFixedCells)
                {
                    if (height < fc.Location.Y + fc.Size.Height)
                    {
                        height = fc.Location.Y + fc.Size.Height;
                    }
                    if (width < fc.Location.X + fc.Size.Width)
                    {
                        width = fc.Location.X + fc.Size.Width;
                    }
                }

                foreach (Cell c in this.FooterCells)
                {
                    if (height < c.Location.Y + c.Size.Height)
                    {
                        height = c.Location.Y + c.Size.Height;
                    }
                    if (width < c.Location.X + c.Size.Width)
                    {
                        width = c.Location.X + c.Size.Width;
                    }
                }

                // The footer is sized the same way from its own cells.
                this.FooterHeight = (int)(height * ControlsManager.GetInstance().AdjustmentHeight) + 1;
                this.FooterWidth = (int)(width * ControlsManager.GetInstance().AdjustmentWidth) + 1;
            }
            catch
            {
                throw;
            }
        }

        public void ExecuteLeaveCell(bool keepInputControlFocus_)
        {
            try
            {
                // Each row with a visible editor has its ExecuteLeaveCell called, in header,
                // meisai, footer order. c ends up as the last visible editor, so footer's wins
                // over meisai's and meisai's over the header's.
                Control c = null;

                if (this.header.Editor != null && (this.header.Editor as Control).Visible)
                {
                    this.header.ExecuteLeaveCell();
                    c = (Control)this.header.Editor;
                }

                if (this.meisai.Editor != null && (this.meisai.Editor as Control).Visible)
                {
                    this.meisai.ExecuteLeaveCell();
                    c = (Control)this.meisai.Editor;
                }

                if (this.footer.Editor != null && (this.footer.Editor as Control).Visible)
                {
                    this.footer.ExecuteLeaveCell();
                    c = (Control)this.footer.Editor;
                }

                // If true, that editor is shown again and given focus. If false, it is hidden and
                // all three rows drop their editor reference, so later visibility checks here and
                // in the cursor drawing find no editor.
                if (keepInputControlFocus_)
                {
                    if (c != null)
                    {
                        c.Visible = true;
                        c.Focus();
                    }
                }
                else
                {
                    if (c != null) c.Visible = false;
                    this.header.Editor = null;
                    this.meisai.Editor = null;
                    this.footer.Editor = null;
                }
            }
            catch
            {
                throw;
            }
        }

        #region イベント
        void rowList_EnterCell(object sender)
        {
            try
            {
                // Any cell entry in the three rows queues a cursor repaint, so the edit marker
                // moves to the new cell.
                this.CursorRepaint();
            }
            catch
            {
                throw;
            }
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Strip lengths depend on the control's size, so the cursors are queued for repaint
            // after base.OnResize raises Resize.
            this.CursorRepaint();
        }

        /// <summary>
        /// 表示する時に、ヘッダー・フッターの大きさをそのセルに合わせる（設計時の大きさが明細の場所を残さない時のため）
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Runs after the handle is created, so header and footer take sizes from their cells
            // and the run-time ControlsManager adjustments.
            this.SetControlSize();
        }

        private void scrollArea_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Clicking the scroll area activates the MDI object only when its product is
                // PrescriptionGet, whereas the strips activate it for any product. Errors are
                // ignored.
                if (this.meisai.MDI != null)
                    if (this.meisai.MDI.D.Product == ProductType.PrescriptionGet)
                        if (!this.meisai.MDI.Focused)
                            this.meisai.MDI.Activate();
            }
            catch { }
        }
        #endregion
    }
}
