/*
 * Supplies a row-editing toolbar for a list screen whose grid lives on a FormMDIBaseShotoku. Its
 * four buttons forward new, delete, move-up and move-down requests to that form. Initialize must
 * run before any click or state update, because it stores the form and hooks the grid's CellEnter
 * so the buttons' enabled state follows the current row. Each click handler greys its button,
 * calls the form, restores the colour and recomputes the enabled state through SetButtonState,
 * which subclasses override to cover extra buttons.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 一覧画面の編集モードツールバー基底クラス
    /// </summary>
    public class ToolBarDataSelect1 : UserControl
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        protected FormMDIBaseShotoku formMDIBaseShotoku;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button buttonNew;
        public System.Windows.Forms.Button buttonDelete;
        public System.Windows.Forms.Button buttonMoveUp;
        public System.Windows.Forms.Button buttonMoveDown;

        public ToolBarDataSelect1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="mdi_">親画面のFormMDIBaseShotoku</param>
        public virtual void Initialize(FormMDIBaseShotoku mdi_)
        {
            formMDIBaseShotoku = mdi_;
            // SetButtonState now runs whenever the user moves into a grid cell. Each call to
            // Initialize adds another subscription.
            formMDIBaseShotoku.dataGridView1.CellEnter += new DataGridViewCellEventHandler(formMDIBaseShotoku_dataGridView1_CellEnter);
        }

        protected virtual void formMDIBaseShotoku_dataGridView1_CellEnter(Object sender_, DataGridViewCellEventArgs e_)
        {
            SetButtonState();
        }

        public void buttonNew_Click(object sender, EventArgs e)
        {
            // A hidden button ignores the click, so calling this handler directly while the button
            // is hidden does nothing.
            if (!this.buttonNew.Visible)
            {
                return;
            }
            // Any exception from the form is discarded, so the colour reset and state refresh
            // below still run.
            try
            {
                this.buttonNew.ForeColor = System.Drawing.Color.Gray;
                // Unlike the delete and move handlers, no RedrawMDIChildren call follows the
                // form's action here.
                formMDIBaseShotoku.ToolBarExecuteNew();
            }
            catch
            {
            }
            this.buttonNew.ForeColor = Color.Black;
            SetButtonState();
        }
        public void buttonDelete_Click(object sender, EventArgs e)
        {
            if (!this.buttonDelete.Visible)
            {
                return;
            }
            try
            {
                this.buttonDelete.ForeColor = System.Drawing.Color.Gray;
                formMDIBaseShotoku.ToolBarExecuteDelete();
                formMDIBaseShotoku.RedrawMDIChildren();
            }
            catch
            {
            }
            this.buttonDelete.ForeColor = Color.Black;
            SetButtonState();
        }
        public void buttonMoveUp_Click(object sender, EventArgs e)
        {
            if (!this.buttonMoveUp.Visible)
            {
                return;
            }
            try
            {
                this.buttonMoveUp.ForeColor = System.Drawing.Color.Gray;
                formMDIBaseShotoku.ToolBarExecuteMoveUp();
                formMDIBaseShotoku.RedrawMDIChildren();
            }
            catch
            {
            }
            this.buttonMoveUp.ForeColor = Color.Black;
            SetButtonState();
        }
        public void buttonMoveDown_Click(object sender, EventArgs e)
        {
            if (!this.buttonMoveDown.Visible)
            {
                return;
            }
            try
            {
                this.buttonMoveDown.ForeColor = System.Drawing.Color.Gray;
                formMDIBaseShotoku.ToolBarExecuteMoveDown();
                formMDIBaseShotoku.RedrawMDIChildren();
            }
            catch
            {
            }
            this.buttonMoveDown.ForeColor = Color.Black;
            SetButtonState();
        }

        public virtual void SetButtonState()
        {
            // When the data is read-only, every button is disabled whatever the grid holds.
            if (formMDIBaseShotoku.D.IsReadOnly)
            {
                this.buttonNew.Enabled = this.buttonDelete.Enabled = this.buttonMoveUp.Enabled = this.buttonMoveDown.Enabled = false;
            }
            else
            {
                this.buttonNew.Enabled = true;
                // With 0 rows, delete is off.
                this.buttonDelete.Enabled = formMDIBaseShotoku.dataGridView1.Rows.Count > 0;
                DataGridViewRow currentRow = formMDIBaseShotoku.dataGridView1.CurrentRow;
                // With 3 rows and the current row at index 0, move-up is off (0 > 0 fails) and
                // move-down is on (0 < 2). At index 2 it is the reverse. With no current row, both
                // are off.
                this.buttonMoveUp.Enabled = currentRow != null && currentRow.Index > 0;
                this.buttonMoveDown.Enabled = currentRow != null && currentRow.Index < (formMDIBaseShotoku.dataGridView1.Rows.Count - 1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the four 90-pixel-wide buttons at x = 6, 104, 202 and 300. ToolBarDataSelect11
        /// reuses these same buttons and resizes and moves them after this has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonMoveUp = new System.Windows.Forms.Button();
            this.buttonMoveDown = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonNew
            // 
            this.buttonNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonNew.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNew.Location = new System.Drawing.Point(6, 15);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(90, 27);
            this.buttonNew.TabIndex = 0;
            this.buttonNew.Text = "新規\r\n";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDelete.Location = new System.Drawing.Point(104, 15);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(90, 27);
            this.buttonDelete.TabIndex = 1;
            this.buttonDelete.Text = "削除\r\n";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonMoveUp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonMoveUp.Location = new System.Drawing.Point(202, 15);
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Size = new System.Drawing.Size(90, 27);
            this.buttonMoveUp.TabIndex = 2;
            this.buttonMoveUp.Text = "上へ移動\r\n";
            this.buttonMoveUp.UseVisualStyleBackColor = true;
            this.buttonMoveUp.Click += new System.EventHandler(this.buttonMoveUp_Click);
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonMoveDown.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonMoveDown.Location = new System.Drawing.Point(300, 15);
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Size = new System.Drawing.Size(90, 27);
            this.buttonMoveDown.TabIndex = 3;
            this.buttonMoveDown.Text = "下へ移動\r\n";
            this.buttonMoveDown.UseVisualStyleBackColor = true;
            this.buttonMoveDown.Click += new System.EventHandler(this.buttonMoveDown_Click);
            // 
            // ToolBarDataSelect1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.buttonMoveDown);
            this.Controls.Add(this.buttonMoveUp);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonNew);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "ToolBarDataSelect1";
            this.Size = new System.Drawing.Size(416, 57);
            this.ResumeLayout(false);
        }
    }
}
