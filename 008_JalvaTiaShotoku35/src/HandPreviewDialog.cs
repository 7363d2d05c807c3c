/*
 * Print preview window. Assigning Document copies paper settings and the printable area from
 * Printer onto the document, and creates Printer from the document's PrintMode if none was set. It
 * also gives every undecided draw class one output target, then shows the document from its first
 * page. The toolbar pages through the preview with a 1-based page label, switches between
 * fit-to-page and fixed zoom, and closes the window. The print and option buttons get no handlers
 * in this class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Printing;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Print
{
	/// <summary>
	/// 印刷プレビューダイアログの基本クラスです。
	/// ツールバー（印刷・オプション 1～3・前頁・次頁・閉じる）とプレビュー領域を持ち、
	/// 渡された HandDocument を表示します。印刷の実行やオプションの処理は派生クラスが
	/// ボタンの Click に登録します。
	/// </summary>
	public class HandPreviewDialog : Form
	{
		private HandDocument document;
		private string id = "";

		/// <summary>プレビュー領域</summary>
		protected UltraPrintPreviewControl PreviewControl;
		/// <summary>ツールバー</summary>
		protected ToolStrip ToolBar;
		/// <summary>［印刷］ボタン</summary>
		protected ToolStripButton ButtonPrintOut;
		/// <summary>オプションボタン 1～3（既定は非表示）</summary>
		protected ToolStripButton ButtonPrintOption1;
		protected ToolStripButton ButtonPrintOption2;
		protected ToolStripButton ButtonPrintOption3;
		private ToolStripButton buttonPrev;
		private ToolStripButton buttonNext;
		private ToolStripLabel labelPage;
		private ToolStripComboBox comboZoom;
		private ToolStripButton buttonClose;

		public HandPreviewDialog()
		{
			InitializeComponent();
		}

		/// <summary>帳票ID</summary>
		public string ID
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>メッセージ管理</summary>
		public MessageManager MessageMan { get; set; }

		/// <summary>印刷に使うプリンタ（未設定なら文書の印刷モードの設定で作ります）</summary>
		public PrinterManager Printer { get; set; }

		/// <summary>
		/// 表示する文書です。設定するとプリンタの用紙・印刷範囲を文書に移してプレビューします。
		/// 出力対象の決まっていない帳票は、その帳票の最初の出力対象（提出用など）の頁を表示します。
		/// </summary>
		public HandDocument Document
		{
			get { return document; }
			set
			{
				document = value;
				if (document != null)
				{
					// Set Printer before Document to use a particular printer; otherwise one is
					// created here from the document's print mode.
					if (Printer == null)
					{
						Printer = new PrinterManager(document.PrintMode);
					}
					document.PrinterSettings = Printer.PrinterSettings;
					document.PrintableRect = Printer.PrintableRect;
					foreach (DrawClass dc in document.DrawClassList)
					{
						if (dc.TargetFlags == 0)
						{
							// x & -x keeps only the lowest set bit, so exactly one target is
							// shown: Target 6 (binary 110) gives 6 & -6 = 2. A Target of 0 leaves
							// the flags at 0.
							dc.TargetFlags = dc.Target.Target & -dc.Target.Target;
						}
					}
				}
				// Also runs when value is null, which clears the preview and resets the label to
				// page 1.
				PreviewControl.Document = document;
				PreviewControl.StartPage = 0;
				ShowPageNo();
			}
		}

		/// <summary>表示中の頁の番号（1 から）</summary>
		public int CurrentPageNo
		{
			// StartPage counts from 0, so this adds 1 for display.
			get { return PreviewControl.StartPage + 1; }
		}

		private void ShowPageNo()
		{
			labelPage.Text = string.Format("{0} 頁", CurrentPageNo);
		}

		private void buttonPrev_Click(object sender, EventArgs e)
		{
			// Stops at the first page so StartPage never goes below 0.
			if (PreviewControl.StartPage > 0)
			{
				PreviewControl.StartPage--;
			}
			ShowPageNo();
		}

		private void buttonNext_Click(object sender, EventArgs e)
		{
			// StartPage は文書の頁数を超えないよう PrintPreviewControl が抑えます。
			PreviewControl.StartPage++;
			ShowPageNo();
		}

		/// <summary>表示倍率：「全体」は頁全体が収まる倍率、ほかはその百分率です。</summary>
		private void comboZoom_SelectedIndexChanged(object sender, EventArgs e)
		{
			// "75%" parses to 75 and gives zoom 0.75; "全体" has no number, so TryParse fails and
			// auto-zoom fits the whole page.
			string text = comboZoom.Text.TrimEnd('%');
			int percent;
			if (int.TryParse(text, out percent))
			{
				PreviewControl.AutoZoom = false;
				PreviewControl.Zoom = percent / 100.0;
			}
			else
			{
				PreviewControl.AutoZoom = true;
			}
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void InitializeComponent()
		{
			this.ToolBar = new System.Windows.Forms.ToolStrip();
			this.ButtonPrintOut = new System.Windows.Forms.ToolStripButton();
			this.ButtonPrintOption1 = new System.Windows.Forms.ToolStripButton();
			this.ButtonPrintOption2 = new System.Windows.Forms.ToolStripButton();
			this.ButtonPrintOption3 = new System.Windows.Forms.ToolStripButton();
			this.buttonPrev = new System.Windows.Forms.ToolStripButton();
			this.labelPage = new System.Windows.Forms.ToolStripLabel();
			this.buttonNext = new System.Windows.Forms.ToolStripButton();
			this.comboZoom = new System.Windows.Forms.ToolStripComboBox();
			this.buttonClose = new System.Windows.Forms.ToolStripButton();
			this.PreviewControl = new Infragistics.Win.Printing.UltraPrintPreviewControl();
			this.ToolBar.SuspendLayout();
			this.SuspendLayout();
			// 
			// ToolBar
			// 
			this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ButtonPrintOut, this.ButtonPrintOption1, this.ButtonPrintOption2, this.ButtonPrintOption3,
				this.buttonPrev, this.labelPage, this.buttonNext, this.comboZoom, this.buttonClose});
			this.ToolBar.Location = new System.Drawing.Point(0, 0);
			this.ToolBar.Name = "ToolBar";
			this.ToolBar.TabIndex = 0;
			// 
			// ButtonPrintOut
			// 
			this.ButtonPrintOut.Name = "ButtonPrintOut";
			this.ButtonPrintOut.Text = "印刷(&P)";
			this.ButtonPrintOut.ToolTipText = "印刷します";
			// 
			// ButtonPrintOption1～3
			// 
			this.ButtonPrintOption1.Name = "ButtonPrintOption1";
			this.ButtonPrintOption1.Visible = false;
			this.ButtonPrintOption2.Name = "ButtonPrintOption2";
			this.ButtonPrintOption2.Visible = false;
			this.ButtonPrintOption3.Name = "ButtonPrintOption3";
			this.ButtonPrintOption3.Visible = false;
			// 
			// buttonPrev / labelPage / buttonNext
			// 
			this.buttonPrev.Name = "buttonPrev";
			this.buttonPrev.Text = "前頁";
			this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
			this.labelPage.Name = "labelPage";
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Text = "次頁";
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// comboZoom
			// 
			this.comboZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboZoom.Items.AddRange(new object[] { "全体", "50%", "75%", "100%", "150%", "200%" });
			this.comboZoom.Name = "comboZoom";
			this.comboZoom.SelectedIndex = 0;
			this.comboZoom.ToolTipText = "表示倍率";
			this.comboZoom.SelectedIndexChanged += new System.EventHandler(this.comboZoom_SelectedIndexChanged);
			// 
			// buttonClose
			// 
			this.buttonClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Text = "閉じる(&C)";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// PreviewControl
			// 
			this.PreviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PreviewControl.Name = "PreviewControl";
			this.PreviewControl.TabIndex = 1;
			// 
			// HandPreviewDialog
			// 
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.PreviewControl);
			this.Controls.Add(this.ToolBar);
			this.Name = "HandPreviewDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "印刷プレビュー";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ToolBar.ResumeLayout(false);
			this.ToolBar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
