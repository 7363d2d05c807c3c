/*
 * Extends the list toolbar with a copy button that asks the parent form to duplicate data and then
 * redraws its MDI children. Its InitializeComponent runs after the base one, narrowing the
 * inherited buttons and slotting copy in between delete and move-up. SetButtonState is replaced so
 * that copy follows the same enabled rule as delete.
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
    public class ToolBarDataSelect11 : ToolBarDataSelect1
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button buttonCopy;

        public ToolBarDataSelect11()
        {
            InitializeComponent();
        }

        public void buttonCopy_Click(object sender, EventArgs e)
        {
            // Follows the base handlers' pattern: it ignores the click when hidden, greys the
            // button while the form works and discards exceptions, then restores the colour and
            // recomputes the enabled state.
            if (!this.buttonCopy.Visible)
            {
                return;
            }
            try
            {
                this.buttonCopy.ForeColor = System.Drawing.Color.Gray;
                formMDIBaseShotoku.ToolBarExecuteCopy();
                formMDIBaseShotoku.RedrawMDIChildren();
            }
            catch
            {
            }
            this.buttonCopy.ForeColor = Color.Black;
            SetButtonState();
        }
        public override void SetButtonState()
        {
            if (formMDIBaseShotoku.D.IsReadOnly)
            {
                this.buttonNew.Enabled = this.buttonDelete.Enabled = this.buttonCopy.Enabled = this.buttonMoveUp.Enabled = this.buttonMoveDown.Enabled = false;
            }
            else
            {
                this.buttonNew.Enabled = true;
                // Copy, like delete, needs at least one row; with 0 rows both are disabled.
                this.buttonDelete.Enabled = this.buttonCopy.Enabled = formMDIBaseShotoku.dataGridView1.Rows.Count > 0;
                DataGridViewRow currentRow = formMDIBaseShotoku.dataGridView1.CurrentRow;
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
        /// The base constructor has already created and placed the four buttons, so only changes
        /// are set here. All buttons become 80 wide at x = 6, 94, 182 (copy), 270 and 358, and the
        /// tab order becomes new, delete, copy, move-up, move-down.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCopy = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonNew
            // 
            this.buttonNew.Size = new System.Drawing.Size(80, 27);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(94, 15);
            this.buttonDelete.Size = new System.Drawing.Size(80, 27);
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.Location = new System.Drawing.Point(270, 15);
            this.buttonMoveUp.Size = new System.Drawing.Size(80, 27);
            this.buttonMoveUp.TabIndex = 3;
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.Location = new System.Drawing.Point(358, 15);
            this.buttonMoveDown.Size = new System.Drawing.Size(80, 27);
            this.buttonMoveDown.TabIndex = 4;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCopy.Location = new System.Drawing.Point(182, 15);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(80, 27);
            this.buttonCopy.TabIndex = 2;
            this.buttonCopy.Text = "複製";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // ToolBarDataSelect11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.buttonCopy);
            this.Name = "ToolBarDataSelect11";
            this.Size = new System.Drawing.Size(456, 57);
            this.Controls.SetChildIndex(this.buttonNew, 0);
            this.Controls.SetChildIndex(this.buttonDelete, 0);
            this.Controls.SetChildIndex(this.buttonMoveUp, 0);
            this.Controls.SetChildIndex(this.buttonMoveDown, 0);
            this.Controls.SetChildIndex(this.buttonCopy, 0);
            this.ResumeLayout(false);
        }
    }
}
