namespace JalvaTia.MahoujinCipher
{
    partial class DialogPasswordChange
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxIsShow = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.textBoxPwdCfm = new JalvaTia.MahoujinCipher.Controls.PasswordTextBox();
            this.textBoxPwdNew = new JalvaTia.MahoujinCipher.Controls.PasswordTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panelDescription = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.panelDescription.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.panel1);
            this.ultraGroupBox2.Controls.Add(this.panelDescription);
            this.ultraGroupBox2.Size = new System.Drawing.Size(490, 370);
            // 
            // titleLabel
            // 
            this.titleLabel.Text = "パスワードの変更";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(26, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "マイナンバーを暗号化するためのパスワードを変更します。\r\n";
            // 
            // checkBoxIsShow
            // 
            this.checkBoxIsShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxIsShow.AutoSize = true;
            this.checkBoxIsShow.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxIsShow.Location = new System.Drawing.Point(30, 221);
            this.checkBoxIsShow.Name = "checkBoxIsShow";
            this.checkBoxIsShow.Size = new System.Drawing.Size(197, 24);
            this.checkBoxIsShow.TabIndex = 6;
            this.checkBoxIsShow.Text = "パスワードの文字を表示する";
            this.checkBoxIsShow.UseVisualStyleBackColor = false;
            this.checkBoxIsShow.CheckedChanged += new System.EventHandler(this.checkBoxIsShow_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(26, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(423, 40);
            this.label4.TabIndex = 5;
            this.label4.Text = "半角英数字と半角記号の組み合わせで、4桁～16桁のパスワードを入力\r\nしてください。";
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.textBoxPwdCfm);
            this.ultraGroupBox4.Controls.Add(this.textBoxPwdNew);
            this.ultraGroupBox4.Controls.Add(this.label3);
            this.ultraGroupBox4.Controls.Add(this.label5);
            this.ultraGroupBox4.Location = new System.Drawing.Point(16, 5);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(454, 110);
            this.ultraGroupBox4.TabIndex = 1;
            // 
            // textBoxPwdCfm
            // 
            this.textBoxPwdCfm.IsConfirm = true;
            this.textBoxPwdCfm.IsShowPassword = true;
            this.textBoxPwdCfm.Location = new System.Drawing.Point(166, 63);
            this.textBoxPwdCfm.Name = "textBoxPwdCfm";
            this.textBoxPwdCfm.Size = new System.Drawing.Size(263, 27);
            this.textBoxPwdCfm.TabIndex = 3;
            // 
            // textBoxPwdNew
            // 
            this.textBoxPwdNew.IsConfirm = false;
            this.textBoxPwdNew.IsShowPassword = true;
            this.textBoxPwdNew.Location = new System.Drawing.Point(166, 21);
            this.textBoxPwdNew.Name = "textBoxPwdNew";
            this.textBoxPwdNew.Size = new System.Drawing.Size(263, 27);
            this.textBoxPwdNew.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(18, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "確認用パスワード(&C)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(18, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "新しいパスワード(&N)";
            // 
            // panelDescription
            // 
            this.panelDescription.Controls.Add(this.label6);
            this.panelDescription.Controls.Add(this.label1);
            this.panelDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDescription.Location = new System.Drawing.Point(1, 0);
            this.panelDescription.Name = "panelDescription";
            this.panelDescription.Size = new System.Drawing.Size(488, 108);
            this.panelDescription.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(19, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(451, 60);
            this.label6.TabIndex = 6;
            this.label6.Text = "（注意）\r\n\u3000パスワードを忘れると、マイナンバーを再登録する必要がありますので、\r\n\u3000忘れないようにしてください。";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.ultraGroupBox4);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.checkBoxIsShow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 108);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(488, 261);
            this.panel1.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(26, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(428, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "※推奨パスワード\u3000（桁数）8桁以上、（文字の種類）3種類以上含める";
            // 
            // DialogPasswordChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(490, 458);
            this.Name = "DialogPasswordChange";
            this.Text = "パスワードの変更";
            this.Load += new System.EventHandler(this.DialogPasswordChange_Load);
            this.Shown += new System.EventHandler(this.DialogPasswordChange_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.panelDescription.ResumeLayout(false);
            this.panelDescription.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxIsShow;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private JalvaTia.MahoujinCipher.Controls.PasswordTextBox textBoxPwdCfm;
        private JalvaTia.MahoujinCipher.Controls.PasswordTextBox textBoxPwdNew;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelDescription;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
    }
}
