/*
 * Provides the page where a license key is pasted into a multi-line text box, with a link that
 * opens the key URL from the license data manager. On a right click, the Apps key or Shift+F10,
 * MenuSetting classifies the text and selection, and MenuEnabled enables cut, copy, delete,
 * select-all and paste in the text box's context menu. That menu has to come from the second
 * constructor with items under the expected names. LicenseDataManager has to be set before the
 * link is clicked.
 */
namespace JalvaTia.Lambda.License
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;
	using System.Diagnostics;

	using Infragistics.Win.Misc;

	/// <summary>
	/// Summary description for UserControlInput.
	/// </summary>
	public class UserControlInput : UserControl
	{
		/// <summary>
		/// The four text-and-selection states that MenuEnabled maps onto menu items.
		/// </summary>
		public enum EnableModeType
		{
			NotStr, NotSelect, AllSelect, Select
		}

		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.TextBox textBoxInput;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		public System.Windows.Forms.LinkLabel linkLabel1;
		/// <summary>
		/// Set only through the write-only property; linkLabel1_LinkClicked reads its
		/// LicenseKeyURL.
		/// </summary>
		private LicenseDataManagerBase _licenseDataManager;
		
		public LicenseDataManagerBase LicenseDataManager
		{
			set	{ _licenseDataManager = value; }
		}

		
		public UserControlInput()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Supplies the context menu that MenuEnabled edits; with the default constructor the text
		/// box has no such menu.
		/// </summary>
		public UserControlInput(ContextMenuStrip contextMenuStrip_) : this()
		{
			textBoxInput.ContextMenuStrip = contextMenuStrip_;
		}

		public void SetFocus()
		{
			textBoxInput.Select();
		}


		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The URL is passed to Process.Start, which opens it with the system's default
			// handler.
			Process.Start(_licenseDataManager.LicenseKeyURL);
			linkLabel1.LinkVisited = true;
		}



		public void textBoxInput_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// Releases the mouse capture taken by the press before the menu items are updated.
				textBoxInput.Capture = false;
				MenuSetting();
			}
		}


		private void MenuSetting()
		{
			// The checks run in order: empty text, then no selection, then a full selection, then
			// a partial one. Example: with text "ABC", a selection of 3 gives AllSelect and a
			// selection of 1 gives Select.
			if (textBoxInput.Text.Length == 0)
			{
				MenuEnabled(EnableModeType.NotStr);
				return;
			}

			if (textBoxInput.SelectionLength == 0)
			{
				MenuEnabled(EnableModeType.NotSelect);
				return;
			}

			if (textBoxInput.SelectionLength == textBoxInput.Text.Length)
			{
				MenuEnabled(EnableModeType.AllSelect);
				return;
			}

			if (textBoxInput.SelectionLength > 0)
			{
				MenuEnabled(EnableModeType.Select);
				return;
			}

		}


		private void textBoxInput_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl と A が押されたとき
			if (e.Control && e.KeyCode == Keys.A)
			{
				// When everything is already selected, Ctrl+A does nothing more.
				if (textBoxInput.SelectionLength != textBoxInput.Text.Length)
				{
					textBoxInput.SelectAll();
					return;
				}
			}
			// アプリケーションキー、Shift+F10
			else if (e.KeyCode == System.Windows.Forms.Keys.Apps ||
					 (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F10))
			{
				// Keyboard ways of opening the menu need the same item states as a right click.
				MenuSetting();
			}
		}

		private void MenuEnabled(EnableModeType type_)
		{
			// Cut, copy and delete need a selection, and select-all is enabled only when some text
			// is still unselected.
			switch (type_)
			{
				case EnableModeType.NotStr:
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Cut"].Enabled = false;
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Copy"].Enabled = false;
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Delete"].Enabled = false;
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_AllSelect"].Enabled = false;
					break;

				case EnableModeType.NotSelect:
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Cut"].Enabled = false;
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Copy"].Enabled = false;
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Delete"].Enabled = false;
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_AllSelect"].Enabled = true;
					break;

				case EnableModeType.AllSelect:
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Cut"].Enabled = true;
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Copy"].Enabled = true;
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Delete"].Enabled = true;
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_AllSelect"].Enabled = false;
					break;

				case EnableModeType.Select:
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Cut"].Enabled = true;
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Copy"].Enabled = true;
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Delete"].Enabled = true;
					textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_AllSelect"].Enabled = true;
					break;
			}

			/*クリップボード使用可能かを確認してメニュー使用可・不可に設定*/
			IDataObject Dataobj = Clipboard.GetDataObject();
			// Paste is enabled only when the clipboard holds text, whatever the state of the text
			// box.
			if (Dataobj != null && Dataobj.GetDataPresent(DataFormats.Text))
			{
				textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Paste"].Enabled = true;
			}
			else
			{
				textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Paste"].Enabled = false;
			}
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBoxInput = new System.Windows.Forms.TextBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// textBoxInput
			// 
			this.textBoxInput.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxInput.Font = new System.Drawing.Font("メイリオ", 10F);
			this.textBoxInput.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.textBoxInput.Location = new System.Drawing.Point(47, 114);
			this.textBoxInput.MaxLength = 1500;
			this.textBoxInput.Multiline = true;
			this.textBoxInput.Name = "textBoxInput";
			this.textBoxInput.Size = new System.Drawing.Size(586, 131);
			this.textBoxInput.TabIndex = 0;
			this.textBoxInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxInput_KeyDown);
			this.textBoxInput.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxInput_MouseDown);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 12f);
			this.ultraLabel1.Location = new System.Drawing.Point(42, 37);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(385, 26);
			this.ultraLabel1.TabIndex = 10;
			this.ultraLabel1.Text = "製品を使用するには、ライセンス認証が必要です。";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AutoSize = true;
			this.ultraLabel2.Font = new System.Drawing.Font("メイリオ", 12f);
			this.ultraLabel2.Location = new System.Drawing.Point(42, 65);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(632, 26);
			this.ultraLabel2.TabIndex = 11;
			this.ultraLabel2.Text = "魔法陣会員サイトよりライセンスキーをコピーし、この画面に貼り付けてください。";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.linkLabel1.Location = new System.Drawing.Point(43, 276);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(186, 24);
			this.linkLabel1.TabIndex = 14;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "ライセンスキーはこちら";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// UserControlInput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.textBoxInput);
			this.Name = "UserControlInput";
			this.Size = new System.Drawing.Size(680, 337);
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		#endregion

	}
}
