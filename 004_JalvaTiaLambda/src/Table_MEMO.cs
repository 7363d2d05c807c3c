/*
 * An MDI child form for viewing and editing the X_MEMO text of the DataManager passed in. When
 * shown, it loads the text with line endings turned into the platform newline. Changes are written
 * back when the text box loses focus or Return is released, and only if the text differs. It also
 * sets up the text box's context menu, select-all shortcut and copy, cut and paste state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace JalvaTia.Lambda
{
	public class Table_MEMO
		: FormMDIBase
    {
        private IContainer components;
        private Label label2;
		private TextBox textEditMemo;

        public Table_MEMO()
        {
            InitializeComponent();
        }

        public Table_MEMO(DataManager d_)
        {
            InitializeComponent();
            D = d_;
        }

#region オーバーライド

        private void Table_MEMO_Shown(object sender, EventArgs e)
        {
			textEditMemo.ReadOnly = D.IsReadOnly;
			// Line endings are unified: "\r\n" becomes "\n" first, then each "\n" becomes the
			// platform newline. On Windows, "a\nb\r\nc" becomes "a\r\nb\r\nc".
			textEditMemo.Text = D["X_MEMO"].S.Replace("\r\n", "\n").Replace("\n", System.Environment.NewLine);
			textEditMemo.LostFocus += new EventHandler(textEditMemo_LostFocus);
            DummyScrollControl.Visible = false;
            DummyScrollControl.Location = new System.Drawing.Point(0,0);
            DummyScrollControl.Size = new System.Drawing.Size(0, 0);
            // Undocking and redocking both controls redoes the layout, with the label on top and
            // the text box filling the rest.
            label2.Dock = DockStyle.None;
            textEditMemo.Dock = DockStyle.None;
            label2.Dock = DockStyle.Top;
            textEditMemo.Dock = DockStyle.Fill;
        }

		void textEditMemo_LostFocus(object sender, EventArgs e)
		{
			// The stored text is normalized the same way as when loading, so text that was not
			// edited is not written back.
			if (D["X_MEMO"].S.Replace("\r\n", "\n").Replace("\n", System.Environment.NewLine) != textEditMemo.Text)
			{
				D["X_MEMO"].SC = textEditMemo.Text;
			}
		}

        /// <summary>
        /// アクティブなControlが変更されたタイミングでこのコントロールのシステムメニューを設定する
        /// </summary>
        /// <remarks>このタイミングでコンテキストメニュースタンドのプロパティが変更される</remarks>
		private void Table_MEMO_ContextMenuStripChanged(object sender, EventArgs e)
        {
			textEditMemo.ContextMenuStrip = this.ContextMenuStrip;
        }

		private void textEditMemo_Enter(object sender, EventArgs e)
		{
			ExecuteChangeCellEditState();
		}

        protected override CellEditState ChangeCellEditStateEx()
        {
            // While the memo box is active, copy, cut and paste are reported as available.
            return new CellEditState { IsCopy = true, IsCut = true, IsPaste = true };
        }

		private void Table_MEMO_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
			{
				textEditMemo.SelectAll();
			}
		}

		private void textEditMemo_KeyUp(object sender, KeyEventArgs e)
		{
			// Releasing Return commits the text at once, as losing focus would, unless the data is
			// read-only.
			if (e.KeyCode == Keys.Return && !D.IsReadOnly)
			{
				textEditMemo_LostFocus(sender, e);
			}
		}

#endregion

#region デザイナ生成コード
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.textEditMemo = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// DummyScrollControl
			// 
			this.DummyScrollControl.Location = new System.Drawing.Point(5, 5);
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Location = new System.Drawing.Point(5, 5);
			this.label2.Name = "label2";
			this.label2.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
			this.label2.Size = new System.Drawing.Size(746, 33);
			this.label2.TabIndex = 4;
			this.label2.Text = "メモ(&M)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textEditMemo
			// 
			this.textEditMemo.AcceptsReturn = true;
			this.textEditMemo.AcceptsTab = true;
			this.textEditMemo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textEditMemo.ImeMode = System.Windows.Forms.ImeMode.On;
			this.textEditMemo.Location = new System.Drawing.Point(5, 38);
			this.textEditMemo.Multiline = true;
			this.textEditMemo.Name = "textEditMemo";
			this.textEditMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textEditMemo.Size = new System.Drawing.Size(746, 502);
			this.textEditMemo.TabIndex = 0;
			this.textEditMemo.Enter += new System.EventHandler(this.textEditMemo_Enter);
			this.textEditMemo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditMemo_KeyUp);
			// 
			// Table_MEMO
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScroll = false;
			this.ClientSize = new System.Drawing.Size(756, 545);
			this.Controls.Add(this.textEditMemo);
			this.Controls.Add(this.label2);
			this.Name = "Table_MEMO";
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Shown += new System.EventHandler(this.Table_MEMO_Shown);
			this.ContextMenuStripChanged += new System.EventHandler(this.Table_MEMO_ContextMenuStripChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_MEMO_KeyDown);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.textEditMemo, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

#endregion
    }
}
