/*
 * Lets the user correct the print position on A3 OCR forms, with one horizontal and vertical
 * offset in millimetres for the left half and another for the right half. Printer and Document
 * must be set before the dialog is shown, because Load reads the printer's name and print mode and
 * fills the four spinners from that mode's PrinterConfig. The test-print button saves the current
 * offsets first so the page prints with them, and OK saves and closes; Cancel adds no save of its
 * own, but values written by an earlier test print remain stored.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Print
{
	/// <summary>
	/// A3 OCR 用紙の印字位置調整。テスト印刷をして、左半分（PrinterAdjust）と右半分（PrinterAdjust2）の
	/// 横・縦のずれ（mm）を入力し、OK で設定に保存します。
	/// </summary>
	public class HandPrinterAdjustOldA3Dialog : FormDialogBase
	{
		private PrinterManager printer;
		private PrintDocument document;
		private string caption = string.Empty;

		private Label labelCaption;
		private NumericUpDown numericLeftX;
		private NumericUpDown numericLeftY;
		private NumericUpDown numericRightX;
		private NumericUpDown numericRightY;
		private Button buttonPrint;
		private Button buttonOK;
		private Button buttonCancel;

		public HandPrinterAdjustOldA3Dialog()
		{
			this.labelCaption = new Label();
			this.numericLeftX = NewNumeric(new Point(150, 48));
			this.numericLeftY = NewNumeric(new Point(250, 48));
			this.numericRightX = NewNumeric(new Point(150, 84));
			this.numericRightY = NewNumeric(new Point(250, 84));
			this.buttonPrint = new Button();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.labelCaption.Location = new Point(12, 12);
			this.labelCaption.Size = new Size(420, 24);
			this.Controls.Add(NewLabel("左半分 横・縦(mm)", new Point(12, 50)));
			this.Controls.Add(NewLabel("右半分 横・縦(mm)", new Point(12, 86)));
			this.buttonPrint.Text = "テスト印刷";
			this.buttonPrint.Location = new Point(12, 128);
			this.buttonPrint.Size = new Size(100, 28);
			this.buttonPrint.Click += new EventHandler(this.buttonPrint_Click);
			this.buttonOK.Text = "OK";
			this.buttonOK.Location = new Point(250, 128);
			this.buttonOK.Size = new Size(88, 28);
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Location = new Point(344, 128);
			this.buttonCancel.Size = new Size(88, 28);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { labelCaption, numericLeftX, numericLeftY, numericRightX, numericRightY, buttonPrint, buttonOK, buttonCancel });
			// Hides the base form's title label and both group boxes so only this dialog's own
			// controls are visible.
			base.titleLabel.Visible = base.ultraGroupBox1.Visible = base.ultraGroupBox7.Visible = false;
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(444, 168);
			this.Name = "HandPrinterAdjustOldA3Dialog";
			this.Text = "印字位置調整";
			this.Load += new EventHandler(this.HandPrinterAdjustOldA3Dialog_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// All four offset spinners share one range, -50 to 50 mm in 0.1 steps.
		/// </summary>
		private static NumericUpDown NewNumeric(Point location_)
		{
			NumericUpDown n = new NumericUpDown();
			n.Location = location_;
			n.Size = new Size(90, 24);
			n.DecimalPlaces = 1;
			n.Increment = 0.1M;
			n.Minimum = -50;
			n.Maximum = 50;
			return n;
		}

		private static Label NewLabel(string text_, Point location_)
		{
			Label l = new Label();
			l.Text = text_;
			l.Location = location_;
			l.AutoSize = true;
			return l;
		}

		public PrinterManager Printer
		{
			get { return printer; }
			set { printer = value; }
		}

		public PrintDocument Document
		{
			get { return document; }
			set { document = value; }
		}

		public string Caption
		{
			get { return caption; }
			set { caption = value; }
		}

		/// <summary>
		/// Converts a stored float offset to decimal and limits it to the spinner's range, so a
		/// stored 72.5 shows as 50 instead of throwing on assignment.
		/// </summary>
		private static decimal Clamp(NumericUpDown n_, float value_)
		{
			return Math.Max(n_.Minimum, Math.Min(n_.Maximum, (decimal)value_));
		}

		private void HandPrinterAdjustOldA3Dialog_Load(object sender, EventArgs e)
		{
			// Requires Printer to be set before loading; the caption is the Caption text followed
			// by the printer name in full-width parentheses.
			this.labelCaption.Text = this.caption + "（" + this.printer.PrinterName + "）";
			PrinterConfig config = new PrinterConfig(this.printer.PrintMode);
			this.numericLeftX.Value = Clamp(this.numericLeftX, config.PrinterAdjust.X);
			this.numericLeftY.Value = Clamp(this.numericLeftY, config.PrinterAdjust.Y);
			this.numericRightX.Value = Clamp(this.numericRightX, config.PrinterAdjust2.X);
			this.numericRightY.Value = Clamp(this.numericRightY, config.PrinterAdjust2.Y);
		}

		private void Save()
		{
			PrinterConfig config = new PrinterConfig(this.printer.PrintMode);
			// Only X and Y come from the spinners; Width and Height are copied from the stored
			// rectangles so they stay unchanged. PrinterAdjust holds the left half and
			// PrinterAdjust2 the right half.
			config.PrinterAdjust = new RectangleF((float)this.numericLeftX.Value, (float)this.numericLeftY.Value, config.PrinterAdjust.Width, config.PrinterAdjust.Height);
			config.PrinterAdjust2 = new RectangleF((float)this.numericRightX.Value, (float)this.numericRightY.Value, config.PrinterAdjust2.Width, config.PrinterAdjust2.Height);
			config.Save();
		}

		/// <summary>
		/// Saving before printing makes the test page use the values just entered, and the document
		/// is pointed at the current printer's settings. Any failure in saving or printing shows
		/// message M74 instead of propagating.
		/// </summary>
		private void buttonPrint_Click(object sender, EventArgs e)
		{
			try
			{
				Save();
				this.document.PrinterSettings = this.printer.PrinterSettings;
				this.document.Print();
			}
			catch (Exception ex)
			{
				this.MessageMan.MessageShow("M74");
			}
		}

		/// <summary>
		/// OK stores the offsets and returns DialogResult.OK to the caller.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			Save();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
