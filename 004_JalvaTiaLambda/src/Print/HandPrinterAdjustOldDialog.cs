/*
 * Lets the user nudge where printing lands on each of the four paper edges, showing the offsets on
 * a drawn sheet and storing them in the printer configuration. When the dialog is shown, the
 * stored adjustment rectangle is read from PrinterConfig, split into left, top, right and bottom
 * editor values, and each value goes through the same clamp, status-label and redraw handler that
 * the editors raise on ValueChanged and Leave. The preview draws dashed base lines and red
 * adjusted lines straight onto the picture box, and dragging a red line with the left button
 * writes a new value into its editor. OK and test print both rebuild the rectangle from the four
 * editors and save it, with the axes swapped when the document's first draw class is landscape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.VelsaLia;
using Infragistics.Win.UltraWinTabControl;

namespace JalvaTia.Lambda.Print
{
    public partial class HandPrinterAdjustOldDialog : FormDialogBase
    {
        #region プロパティ
        /// <summary>
        /// Supplies the printer name shown on load and the PrintMode used to load and save the
        /// adjustment, so it must be set before the dialog is shown.
        /// </summary>
        PrinterManager pmPrinter;
        public PrinterManager Printer
        {
            get { return pmPrinter; }
            set { pmPrinter = value; }
        }

        HandDocument document;
        public HandDocument Document
        {
            get { return document; }
            set { document = value; }
        }

        /// <summary>
        /// Reads only the first entry of Document.DrawClassList, so Document must be set and that
        /// list non-empty before Shown, OK or test print runs.
        /// </summary>
        private bool IsLandscape
        {
            get { return ((Lambda.Print.DrawClass)this.Document.DrawClassList[0]).IsLandscape; }
        }
        #endregion

        #region 定数
        /// <summary>
        /// Pixel positions of the red lines, recomputed from the editors on every read, so they
        /// follow the current values without any stored state.
        /// </summary>
        private long PosLeft
        {
            get { return GetLinePosition(0); }
        }
        private long PosTop
        {
            get { return GetLinePosition(1); }
        }
        private long PosRight
        {
            get { return GetLinePosition(2); }
        }
        private long PosBottom
        {
            get { return GetLinePosition(3); }
        }
        #endregion

        #region メンバー変数
        /// <summary>
        /// Text centred on the preview sheet by DrawBaseLine; it stays empty unless a caller sets
        /// it.
        /// </summary>
        private string caption = string.Empty;
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }
        /// <summary>
        /// Set on each mouse move when the pointer sits exactly on a red line; the next move with
        /// the left button down uses them to decide which editor to drag.
        /// </summary>
        private bool IsLeftMove;
        private bool IsTopMove;
        private bool IsRightMove;
        private bool IsBottomMove;
        #endregion

        public HandPrinterAdjustOldDialog()
        {
            InitializeComponent();
            // The designer lays out this dialog's own frame and buttons; the base's frame stays hidden.
            base.titleLabel.Visible = base.ultraGroupBox1.Visible = base.ultraGroupBox7.Visible = false;

            // The tooltips are registered here and then switched on or off as a group from the
            // user's tooltip setting.
            SetTooltip(this.buttonPrint, "サンプルデータを印刷します", "");
            SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
            SetTooltip(this.buttonCancel, "印字位置調整を終了します", "");
            SetTooltip(this.buttonOK, "調整値を保存し、終了します", "");
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        #region フォーム
        /// <summary>
        /// フォーム設定を読み込む前に実行されるメソッドです。
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // Sets both the minimum and the current size to the same 690x500, which is a little
            // larger than the designer client size of 684x478.
            Utility.FormMinimumSizeChange(this, new Size(690, 500));
            Utility.FormSizeChange(this, new Size(690, 500));
        }

        private void HandPrinterAdjustOldDialog_Load(object sender, EventArgs e)
        {
            labelPrinterName.Text = Printer.PrinterName;
        }

        private void HandPrinterAdjustOldDialog_Shown(object sender, EventArgs e)
        {
            // サイズ変更
            SetPictureBox();

            // PrinterAdjust keeps left and top as X and Y, and right and bottom as Width and
            // Height measured from them, so the right and bottom editors get the sums; for example
            // X=2 and Width=1 give a right edge value of 3.
            PrinterConfig printerConfigAdjust = new PrinterConfig(Printer.PrintMode);
            float adjustLeft, adjustTop, adjustRight, adjustBottom;

            // In landscape the stored axes are swapped: the left and right editors come from Y and
            // Height, and the top and bottom editors from X and Width, which mirrors
            // SaveAdjustValue.
            if (IsLandscape)
            {
                adjustLeft = printerConfigAdjust.PrinterAdjust.Y;
                adjustTop = printerConfigAdjust.PrinterAdjust.X;
                adjustRight = printerConfigAdjust.PrinterAdjust.Height + printerConfigAdjust.PrinterAdjust.Y;
                adjustBottom = printerConfigAdjust.PrinterAdjust.Width + printerConfigAdjust.PrinterAdjust.X;
            }
            else
            {
                adjustLeft = printerConfigAdjust.PrinterAdjust.X;
                adjustTop = printerConfigAdjust.PrinterAdjust.Y;
                adjustRight = printerConfigAdjust.PrinterAdjust.Width + printerConfigAdjust.PrinterAdjust.X;
                adjustBottom = printerConfigAdjust.PrinterAdjust.Height + printerConfigAdjust.PrinterAdjust.Y;
            }

            // Each explicit handler call clamps the loaded value to ±50, writes the status text
            // and redraws the lines for that editor.
            this.numeditX.Value = adjustLeft;
            this.numeditX_Leave(this.numeditX, null);

            this.numeditY.Value = adjustTop;
            this.numeditX_Leave(this.numeditY, null);

            this.numeditW.Value = adjustRight;
            this.numeditX_Leave(this.numeditW, null);

            this.numeditH.Value = adjustBottom;
            this.numeditX_Leave(this.numeditH, null);


            // The designer opens the form with a wait cursor; it is cleared only after the values
            // are loaded.
            this.Cursor = Cursors.Default;
        }

        private void HandPrinterAdjustOldDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes with Cancel, and F1 runs the same help lookup as the help button.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;

                case Keys.F1:
                    buttonHelp_Click(sender, e);
                    break;
            }
        }

        private void HandPrinterAdjustOldDialog_Paint(object sender, PaintEventArgs e)
        {
            // Lines drawn through CreateGraphics are not kept by the control, so they are drawn
            // again whenever the form repaints.
            DrawBaseLine();
        }
        #endregion

        /// <summary>
        /// エディットのLeaveで位置調整メッセージを表示する
        /// </summary>
        private void numeditX_Leave(object sender, EventArgs e)
        {
            double value = Convert.ToDouble(((HandNumericEditor)sender).Value);

            // The editor mask allows ±999.9, but this handler caps the value at ±50; for example
            // 75 becomes 50 and the text is rewritten as "50.0".
            if (value < -50)
                value = -50;
            else if (value > 50)
                value = 50;

            // The text is rewritten only when clamping changed the value, so a re-entry through
            // ValueChanged finds nothing left to rewrite.
            if (value != Convert.ToDouble(((HandNumericEditor)sender).Value))
                ((HandNumericEditor)sender).Text = value.ToString("0.0");

            // The tag picks the label and the direction words: X and W are horizontal (negative
            // means left), Y and H are vertical (negative means up); zero takes the positive
            // branch, which SetStatus then blanks.
            switch (((Control)sender).Tag.ToString())
            {
                case "X":
                    if (value < 0)
                        SetStatus(labelXAdjust, "左", value);
                    else
                        SetStatus(labelXAdjust, "右", value);
                    break;

                case "Y":
                    if (value < 0)
                        SetStatus(labelYAdjust, "上", value);
                    else
                        SetStatus(labelYAdjust, "下", value);
                    break;

                case "W":
                    if (value < 0)
                        SetStatus(labelWAdjust, "左", value);
                    else
                        SetStatus(labelWAdjust, "右", value);
                    break;

                case "H":
                    if (value < 0)
                        SetStatus(labelHAdjust, "上", value);
                    else
                        SetStatus(labelHAdjust, "下", value);
                    break;
            }

            DrawBaseLine();
        }

        private void SetStatus(Label compo_, string dst_, double value_)
        {
            // A zero value clears the label; otherwise only the size is shown with the direction
            // word, so "左" with -2.5 reads "左に 2.5mm 調整".
            if (value_ != 0)
                compo_.Text = string.Format("{0}に {1:##0.0}mm 調整", dst_, Math.Abs(value_));
            else
                compo_.Text = string.Empty;
        }

        /// <summary>
        /// 完了ボタンクリック
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.OK, so the dialog closes after the
            // values are saved.
            SaveAdjustValue();
        }

        /// <summary>
        /// ヘルプボタンクリック
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Each product type maps to a fixed PDF help page; a product type not listed here
            // shows no help.
            ProductType productType = LambdaMainProperty.ProductType;

            switch (productType)
            {
                case ProductType.TKS:
                    ShowHelp.ShowPDFHelp(117);
                    break;

                case ProductType.ptSozok:
                    // 相続税・贈与税の OCR 印刷からは OCR のヘルプ、それ以外は相続税のヘルプです
                    string stkOcrDlgNameSHOTAX = ShowHelp.stkOcrDlgName;
                    if (stkOcrDlgNameSHOTAX == "OCR印刷（相続税）" || stkOcrDlgNameSHOTAX == "OCR印刷（贈与税）")
                    {
                        ShowHelp.ShowPDFHelp(47);
                    }
                    else
                    {
                        ShowHelp.ShowPDFHelp(80);
                    }
                    break;

                case ProductType.GAIFU:
                    ShowHelp.ShowPDFHelp(84);
                    break;

                case ProductType.ptShotoku:
                    // For the income-tax product the help page depends on the calling dialog's
                    // name. A name not listed here shows no help.
                    string stkOcrDlgName = ShowHelp.stkOcrDlgName;
                    if (stkOcrDlgName == "A4印刷" ||
                        stkOcrDlgName == "収支内訳書印刷")
                    {
                        ShowHelp.ShowPDFHelp(124);//A4用紙印刷、収支内訳書印刷
                    }
                    else if (stkOcrDlgName == "申告書印刷")
                    {
                        ShowHelp.ShowPDFHelp(114);
                    }
                    else if (stkOcrDlgName == "住宅借入金計算書印刷")
                    {
                        ShowHelp.ShowPDFHelp(128);
                    }
                    else if (stkOcrDlgName == "国外財産調書合計表印刷")
                    {
                        ShowHelp.ShowPDFHelp(133);
                    }
                    else if (stkOcrDlgName == "財産債務調書合計表印刷")
                    {
                        ShowHelp.ShowPDFHelp(137);
                    }
                    break;

                case ProductType.SRTX:
                    ShowHelp.ShowPDFHelp(156);
                    break;

            }
        }

        /// <summary>
        /// テスト印刷ボタンクリック
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // Saving first means the stored configuration holds the on-screen values before the
            // document prints.
            SaveAdjustValue();

            try
            {
                this.Enabled = false;
                this.Document.Print();
            }
            catch
            {
                // If printing fails, a message is shown and the dialog closes with Abort; the
                // finally block still runs after that.
                MessageMan.MessageShow("M75");
                this.DialogResult = DialogResult.Abort;
                this.Close();
            }
            finally
            {
                // Re-enables the form that was disabled while printing, moves focus to OK and asks
                // the preview to repaint.
                this.Enabled = true;
                this.buttonOK.Focus();
                this.pictureBoxPaper.Invalidate();
            }
        }

        /// <summary>
        /// 印字位置調整数値を保存
        /// </summary>
        private void SaveAdjustValue()
        {
            decimal printerAdjustX, printerAdjustY, printerAdjustWidth, printerAdjustHeight;

            // This reverses the mapping in Shown: the left and top editors become the origin, and
            // the right and bottom editors become extents relative to it, with the axes swapped in
            // landscape.
            if (IsLandscape)
            {
                printerAdjustX = Convert.ToDecimal(numeditY.Value);
                printerAdjustY = Convert.ToDecimal(numeditX.Value);
                // In landscape Width comes from the bottom editor minus the top editor, and Height
                // from the right editor minus the left editor.
                printerAdjustWidth = Convert.ToDecimal(numeditH.Value) - printerAdjustX;
                printerAdjustHeight = Convert.ToDecimal(numeditW.Value) - printerAdjustY;
            }
            else
            {
                printerAdjustX = Convert.ToDecimal(numeditX.Value);
                printerAdjustY = Convert.ToDecimal(numeditY.Value);
                printerAdjustWidth = Convert.ToDecimal(numeditW.Value) - printerAdjustX;
                printerAdjustHeight = Convert.ToDecimal(numeditH.Value) - printerAdjustY;
            }

            // A fresh PrinterConfig for the same PrintMode receives the whole rectangle, and Save
            // stores it.
            PrinterConfig printerConfigAdjust = new PrinterConfig(Printer.PrintMode);
            printerConfigAdjust.PrinterAdjust = new RectangleF(
                    (float)printerAdjustX,
                    (float)printerAdjustY,
                    (float)printerAdjustWidth,
                    (float)printerAdjustHeight);

            printerConfigAdjust.Save();
        }

        #region 試し撃ちペーパー
        /// <summary>
        /// 試し撃ち用紙のPanelのサイズ変更
        /// </summary>
        private void SetPictureBox()
        {
            // Only landscape changes the sheet: width and height swap, 20 is added to the new
            // height, and the panel moves 10 left and 20 down, so 212x290 at (40,83) becomes
            // 290x232 at (30,103). A second call would rotate it again.
            if (IsLandscape)
            {
                panelPaper.Size = new Size(
                        panelPaper.Size.Height,
                        panelPaper.Size.Width + 20);
                panelPaper.Location = new Point(
                        panelPaper.Location.X - 10,
                        panelPaper.Location.Y + 20);
            }
        }

        /// <summary>
        /// ペーパーの基準線を描く
        /// </summary>
        private void DrawBaseLine()
        {
            // The picture box fills panelPaper, so its Location is normally (0,0) and Location
            // plus Size span its own client area.
            Graphics g = this.pictureBoxPaper.CreateGraphics();
            try
            {
                // Clears the sheet first so lines from earlier values do not remain.
                g.FillRectangle(new Pen(Color.White).Brush, pictureBoxPaper.Location.X, pictureBoxPaper.Location.Y, pictureBoxPaper.Size.Width, pictureBoxPaper.Size.Height);

                StringFormat format = new StringFormat();

                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                g.DrawString(
                    this.Caption,
                    new Font("MS ゴシック", 18),
                    Brushes.Navy,
                    new RectangleF(this.pictureBoxPaper.Location, this.pictureBoxPaper.Size),
                    format
                );

                /*
                 * ※座標は
                 * PictureBoxの左上を 0,0 としています。
                */
                Pen pen = new Pen(Color.Black);
                // The dashed base lines sit 50 px inside the left and top edges and 51 px inside
                // the right and bottom edges; with the 210x288 portrait box they fall at x=50,
                // x=159, y=50 and y=237.
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

                //上
                g.DrawLine(pen,
                     this.pictureBoxPaper.Location.X,
                     this.pictureBoxPaper.Location.Y + 50,
                     this.pictureBoxPaper.Size.Width,
                     this.pictureBoxPaper.Location.Y + 50);

                //左
                g.DrawLine(pen,
                     pictureBoxPaper.Location.X + 50,
                     pictureBoxPaper.Location.Y,
                     pictureBoxPaper.Location.X + 50,
                     pictureBoxPaper.Size.Height);

                //右
                g.DrawLine(pen,
                     pictureBoxPaper.Size.Width - 51,
                     pictureBoxPaper.Location.Y,
                     pictureBoxPaper.Size.Width - 51,
                     pictureBoxPaper.Size.Height);

                //下
                g.DrawLine(pen,
                     pictureBoxPaper.Location.X,
                     pictureBoxPaper.Size.Height - 51,
                     pictureBoxPaper.Size.Width,
                     pictureBoxPaper.Size.Height - 51);

                // The red lines are drawn last so they sit on top of the dashed ones.
                DrawNewLine();
            }
            finally
            {
                g.Dispose();
            }
        }

        /// <summary>
        /// 線の座標を取得
        /// </summary>
        private long GetLinePosition(int No_)
        {
            // Each case adds the editor value, passed through Utility.Integer, to its base line
            // position; any number other than 0, 1 or 2 gives the bottom line.
            switch (No_)
            {
                case 0:
                    return pictureBoxPaper.Location.X + 50 + Utility.Integer(Convert.ToDecimal(numeditX.Value));
                case 1:
                    return pictureBoxPaper.Location.Y + 50 + Utility.Integer(Convert.ToDecimal(numeditY.Value));
                case 2:
                    return pictureBoxPaper.Size.Width - 51 + Utility.Integer(Convert.ToDecimal(numeditW.Value));
                default:
                    return pictureBoxPaper.Size.Height - 51 + Utility.Integer(Convert.ToDecimal(numeditH.Value));
            }
        }

        /// <summary>
        /// これからの線を描く
        /// </summary>
        private void DrawNewLine()
        {
            Pen pen;

            Graphics g = this.pictureBoxPaper.CreateGraphics();
            try
            {
                pen = new Pen(Color.Red);

                //左
                g.DrawLine(pen, PosLeft, pictureBoxPaper.Location.Y, PosLeft, pictureBoxPaper.Size.Height);

                //上
                g.DrawLine(pen, pictureBoxPaper.Location.X, PosTop, pictureBoxPaper.Size.Width, PosTop);

                //右
                g.DrawLine(pen, PosRight, pictureBoxPaper.Location.Y, PosRight, pictureBoxPaper.Size.Height);

                //下
                g.DrawLine(pen, pictureBoxPaper.Location.X, PosBottom, pictureBoxPaper.Size.Width, PosBottom);
            }
            finally
            {
                g.Dispose();
            }
        }

        private void pictureBoxPaper_MouseMove(object sender, MouseEventArgs e)
        {
            // The drag uses the flags left by the previous move, so a drag starts only if the
            // pointer was already exactly on a line.
            if (e.Button == MouseButtons.Left)
            {
                // The new text is the pointer's pixel distance from the base line; for example
                // base 50 and e.X 53 give "3.0".
                if (IsLeftMove)
                    numeditX.Text = string.Format("{0:0.0}", -((pictureBoxPaper.Location.X + 50) - e.X));

                if (IsTopMove)
                    numeditY.Text = string.Format("{0:0.0}", -((pictureBoxPaper.Location.Y + 50) - e.Y));

                if (IsRightMove)
                    numeditW.Text = string.Format("{0:0.0}", -((pictureBoxPaper.Size.Width - 51) - e.X));

                if (IsBottomMove)
                    numeditH.Text = string.Format("{0:0.0}", -((pictureBoxPaper.Size.Height - 51) - e.Y));
            }

            // The flags are worked out again after any drag step; if the editor accepted the new
            // text, the line now lies under the pointer, so the drag carries on with the next
            // move.
            this.IsLeftMove = (e.X == PosLeft);
            this.IsTopMove = (e.Y == PosTop);
            this.IsRightMove = (e.X == PosRight);
            this.IsBottomMove = (e.Y == PosBottom);

            // Where a vertical and a horizontal line cross, a diagonal resize cursor is shown; a
            // single vertical line shows VSplit and a single horizontal line shows HSplit.
            if (IsLeftMove)
            {
                if (IsTopMove)
                    pictureBoxPaper.Cursor = Cursors.SizeNWSE;
                else if (IsBottomMove)
                    pictureBoxPaper.Cursor = Cursors.SizeNESW;
                else
                    pictureBoxPaper.Cursor = Cursors.VSplit;
            }
            else if (IsRightMove)
            {
                if (IsTopMove)
                    pictureBoxPaper.Cursor = Cursors.SizeNESW;
                else if (IsBottomMove)
                    pictureBoxPaper.Cursor = Cursors.SizeNWSE;
                else
                    pictureBoxPaper.Cursor = Cursors.VSplit;
            }
            else if (IsTopMove)
                pictureBoxPaper.Cursor = Cursors.HSplit;
            else if (IsBottomMove)
                pictureBoxPaper.Cursor = Cursors.HSplit;
            else
                pictureBoxPaper.Cursor = Cursors.Default;
        }

        private void pictureBoxPaper_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBoxPaper.Cursor = Cursors.Default;
        }

        private void pictureBoxPaper_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxPaper.Cursor = Cursors.Default;
            // This handler is also wired to panel1.MouseEnter and panelPaper.Leave, so it resets
            // the form's cursor as well as the preview's.
            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
