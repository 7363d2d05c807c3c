using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
namespace JalvaTia.Lambda {
	partial class UCSettingGeneral {
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose( bool disposing ) {
			if ( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSettingGeneral));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.labelWorkDirectory = new System.Windows.Forms.Label();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.ultraGroupBoxWorkDirectory = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonFolderSelect = new Infragistics.Win.Misc.UltraButton();
			this.ultraGroupBoxPassword = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBoxPasswordInput = new Infragistics.Win.Misc.UltraGroupBox();
			this.textBoxConfirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.textBoxNewPass = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.ucCharacterCode1 = new JalvaTia.Lambda.UCCharacterCode();
			this.ultraGroupBoxOldWorkDirectory = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonOldFolderSelect = new Infragistics.Win.Misc.UltraButton();
			this.labelOldWorkDirectory = new System.Windows.Forms.Label();
			this.ultraGroupBoxRealTimeCalc = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBoxEncoding = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraCheckPassword = new System.Windows.Forms.CheckBox();
			this.ultraCheckRealTimeCalc = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWorkDirectory)).BeginInit();
			this.ultraGroupBoxWorkDirectory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPassword)).BeginInit();
			this.ultraGroupBoxPassword.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPasswordInput)).BeginInit();
			this.ultraGroupBoxPasswordInput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConfirm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxNewPass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOldWorkDirectory)).BeginInit();
			this.ultraGroupBoxOldWorkDirectory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRealTimeCalc)).BeginInit();
			this.ultraGroupBoxRealTimeCalc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEncoding)).BeginInit();
			this.ultraGroupBoxEncoding.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelWorkDirectory
			// 
			this.labelWorkDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelWorkDirectory.Location = new System.Drawing.Point(175, 35);
			this.labelWorkDirectory.Name = "labelWorkDirectory";
			this.labelWorkDirectory.Size = new System.Drawing.Size(387, 80);
			this.labelWorkDirectory.TabIndex = 1;
			this.labelWorkDirectory.Text = resources.GetString("labelWorkDirectory.Text");
			this.labelWorkDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog1.Description = "フォルダを選択してください。";
			// 
			// ultraGroupBoxWorkDirectory
			// 
			this.ultraGroupBoxWorkDirectory.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			appearance1.AlphaLevel = ((short)(1));
			this.ultraGroupBoxWorkDirectory.ContentAreaAppearance = appearance1;
			this.ultraGroupBoxWorkDirectory.Controls.Add(this.buttonFolderSelect);
			this.ultraGroupBoxWorkDirectory.Controls.Add(this.labelWorkDirectory);
			this.ultraGroupBoxWorkDirectory.Dock = System.Windows.Forms.DockStyle.Top;
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			appearance2.BackColor2 = System.Drawing.Color.LightBlue;
			appearance2.FontData.BoldAsString = "True";
			appearance2.FontData.SizeInPoints = 11F;
			appearance2.ForeColor = System.Drawing.Color.DarkBlue;
			this.ultraGroupBoxWorkDirectory.HeaderAppearance = appearance2;
			this.ultraGroupBoxWorkDirectory.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBoxWorkDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBoxWorkDirectory.Name = "ultraGroupBoxWorkDirectory";
			this.ultraGroupBoxWorkDirectory.Size = new System.Drawing.Size(566, 120);
			this.ultraGroupBoxWorkDirectory.TabIndex = 0;
			this.ultraGroupBoxWorkDirectory.Text = "作業フォルダ";
			this.ultraGroupBoxWorkDirectory.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// buttonFolderSelect
			// 
			this.buttonFolderSelect.Location = new System.Drawing.Point(27, 57);
			this.buttonFolderSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonFolderSelect.Name = "buttonFolderSelect";
			this.buttonFolderSelect.Size = new System.Drawing.Size(142, 30);
			this.buttonFolderSelect.TabIndex = 2;
			this.buttonFolderSelect.Text = "フォルダ選択(&W)";
			this.buttonFolderSelect.Click += new System.EventHandler(this.buttonFolderSelect_Click);
			// 
			// ultraGroupBoxPassword
			// 
			this.ultraGroupBoxPassword.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			appearance3.AlphaLevel = ((short)(1));
			this.ultraGroupBoxPassword.ContentAreaAppearance = appearance3;
			this.ultraGroupBoxPassword.Controls.Add(this.ultraCheckPassword);
			this.ultraGroupBoxPassword.Controls.Add(this.ultraGroupBoxPasswordInput);
			this.ultraGroupBoxPassword.Dock = System.Windows.Forms.DockStyle.Top;
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			appearance4.BackColor2 = System.Drawing.Color.LightBlue;
			appearance4.FontData.BoldAsString = "True";
			appearance4.FontData.SizeInPoints = 11F;
			appearance4.ForeColor = System.Drawing.Color.DarkBlue;
			this.ultraGroupBoxPassword.HeaderAppearance = appearance4;
			this.ultraGroupBoxPassword.Location = new System.Drawing.Point(0, 240);
			this.ultraGroupBoxPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBoxPassword.Name = "ultraGroupBoxPassword";
			this.ultraGroupBoxPassword.Size = new System.Drawing.Size(566, 165);
			this.ultraGroupBoxPassword.TabIndex = 2;
			this.ultraGroupBoxPassword.Text = "起動用パスワード";
			this.ultraGroupBoxPassword.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// ultraGroupBoxPasswordInput
			// 
			this.ultraGroupBoxPasswordInput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
			appearance5.BorderColor = System.Drawing.Color.CornflowerBlue;
			this.ultraGroupBoxPasswordInput.ContentAreaAppearance = appearance5;
			this.ultraGroupBoxPasswordInput.Controls.Add(this.textBoxConfirm);
			this.ultraGroupBoxPasswordInput.Controls.Add(this.textBoxNewPass);
			this.ultraGroupBoxPasswordInput.Controls.Add(this.label3);
			this.ultraGroupBoxPasswordInput.Controls.Add(this.label1);
			this.ultraGroupBoxPasswordInput.Enabled = false;
			this.ultraGroupBoxPasswordInput.Location = new System.Drawing.Point(45, 71);
			this.ultraGroupBoxPasswordInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBoxPasswordInput.Name = "ultraGroupBoxPasswordInput";
			this.ultraGroupBoxPasswordInput.Size = new System.Drawing.Size(334, 87);
			this.ultraGroupBoxPasswordInput.TabIndex = 19;
			// 
			// textBoxConfirm
			// 
			this.textBoxConfirm.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxConfirm.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.textBoxConfirm.Location = new System.Drawing.Point(184, 46);
			this.textBoxConfirm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.textBoxConfirm.MaxLength = 4;
			this.textBoxConfirm.Name = "textBoxConfirm";
			this.textBoxConfirm.PasswordChar = '●';
			this.textBoxConfirm.Size = new System.Drawing.Size(132, 32);
			this.textBoxConfirm.TabIndex = 3;
			// 
			// textBoxNewPass
			// 
			this.textBoxNewPass.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxNewPass.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.textBoxNewPass.Location = new System.Drawing.Point(184, 5);
			this.textBoxNewPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.textBoxNewPass.MaxLength = 4;
			this.textBoxNewPass.Name = "textBoxNewPass";
			this.textBoxNewPass.PasswordChar = '●';
			this.textBoxNewPass.Size = new System.Drawing.Size(132, 32);
			this.textBoxNewPass.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(23, 53);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(98, 18);
			this.label3.TabIndex = 2;
			this.label3.Text = "確認用再入力(&C)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(23, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(123, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "新しいパスワード(&N)";
			// 
			// ucCharacterCode1
			// 
			this.ucCharacterCode1.BackColor = System.Drawing.Color.Transparent;
			this.ucCharacterCode1.CheckedIndex = 1;
			this.ucCharacterCode1.Location = new System.Drawing.Point(27, 37);
			this.ucCharacterCode1.Name = "ucCharacterCode1";
			this.ucCharacterCode1.Size = new System.Drawing.Size(514, 57);
			this.ucCharacterCode1.TabIndex = 0;
			// 
			// ultraGroupBoxOldWorkDirectory
			// 
			this.ultraGroupBoxOldWorkDirectory.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			appearance6.AlphaLevel = ((short)(1));
			this.ultraGroupBoxOldWorkDirectory.ContentAreaAppearance = appearance6;
			this.ultraGroupBoxOldWorkDirectory.Controls.Add(this.buttonOldFolderSelect);
			this.ultraGroupBoxOldWorkDirectory.Controls.Add(this.labelOldWorkDirectory);
			this.ultraGroupBoxOldWorkDirectory.Dock = System.Windows.Forms.DockStyle.Top;
			appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			appearance7.BackColor2 = System.Drawing.Color.LightBlue;
			appearance7.FontData.BoldAsString = "True";
			appearance7.FontData.SizeInPoints = 11F;
			appearance7.ForeColor = System.Drawing.Color.DarkBlue;
			this.ultraGroupBoxOldWorkDirectory.HeaderAppearance = appearance7;
			this.ultraGroupBoxOldWorkDirectory.Location = new System.Drawing.Point(0, 120);
			this.ultraGroupBoxOldWorkDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBoxOldWorkDirectory.Name = "ultraGroupBoxOldWorkDirectory";
			this.ultraGroupBoxOldWorkDirectory.Size = new System.Drawing.Size(566, 120);
			this.ultraGroupBoxOldWorkDirectory.TabIndex = 1;
			this.ultraGroupBoxOldWorkDirectory.Text = "旧データフォルダ";
			this.ultraGroupBoxOldWorkDirectory.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// buttonOldFolderSelect
			// 
			this.buttonOldFolderSelect.Location = new System.Drawing.Point(27, 57);
			this.buttonOldFolderSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonOldFolderSelect.Name = "buttonOldFolderSelect";
			this.buttonOldFolderSelect.Size = new System.Drawing.Size(142, 30);
			this.buttonOldFolderSelect.TabIndex = 0;
			this.buttonOldFolderSelect.Text = "フォルダ選択(&K)";
			this.buttonOldFolderSelect.Click += new System.EventHandler(this.buttonOldFolderSelect_Click);
			// 
			// labelOldWorkDirectory
			// 
			this.labelOldWorkDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelOldWorkDirectory.Location = new System.Drawing.Point(175, 35);
			this.labelOldWorkDirectory.Name = "labelOldWorkDirectory";
			this.labelOldWorkDirectory.Size = new System.Drawing.Size(387, 80);
			this.labelOldWorkDirectory.TabIndex = 1;
			this.labelOldWorkDirectory.Text = resources.GetString("labelOldWorkDirectory.Text");
			this.labelOldWorkDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ultraGroupBoxRealTimeCalc
			// 
			this.ultraGroupBoxRealTimeCalc.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			appearance8.AlphaLevel = ((short)(1));
			this.ultraGroupBoxRealTimeCalc.ContentAreaAppearance = appearance8;
			this.ultraGroupBoxRealTimeCalc.Controls.Add(this.ultraCheckRealTimeCalc);
			this.ultraGroupBoxRealTimeCalc.Dock = System.Windows.Forms.DockStyle.Top;
			appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			appearance9.BackColor2 = System.Drawing.Color.LightBlue;
			appearance9.FontData.BoldAsString = "True";
			appearance9.FontData.SizeInPoints = 11F;
			appearance9.ForeColor = System.Drawing.Color.DarkBlue;
			this.ultraGroupBoxRealTimeCalc.HeaderAppearance = appearance9;
			this.ultraGroupBoxRealTimeCalc.Location = new System.Drawing.Point(0, 405);
			this.ultraGroupBoxRealTimeCalc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBoxRealTimeCalc.Name = "ultraGroupBoxRealTimeCalc";
			this.ultraGroupBoxRealTimeCalc.Size = new System.Drawing.Size(566, 96);
			this.ultraGroupBoxRealTimeCalc.TabIndex = 3;
			this.ultraGroupBoxRealTimeCalc.Text = "計算";
			this.ultraGroupBoxRealTimeCalc.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// ultraGroupBoxEncoding
			// 
			this.ultraGroupBoxEncoding.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			appearance10.AlphaLevel = ((short)(1));
			this.ultraGroupBoxEncoding.ContentAreaAppearance = appearance10;
			this.ultraGroupBoxEncoding.Controls.Add(this.ucCharacterCode1);
			this.ultraGroupBoxEncoding.Dock = System.Windows.Forms.DockStyle.Top;
			appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			appearance11.BackColor2 = System.Drawing.Color.LightBlue;
			appearance11.FontData.BoldAsString = "True";
			appearance11.FontData.SizeInPoints = 11F;
			appearance11.ForeColor = System.Drawing.Color.DarkBlue;
			this.ultraGroupBoxEncoding.HeaderAppearance = appearance11;
			this.ultraGroupBoxEncoding.Location = new System.Drawing.Point(0, 501);
			this.ultraGroupBoxEncoding.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBoxEncoding.Name = "ultraGroupBoxEncoding";
			this.ultraGroupBoxEncoding.Size = new System.Drawing.Size(566, 110);
			this.ultraGroupBoxEncoding.TabIndex = 4;
			this.ultraGroupBoxEncoding.Text = "テキスト入出力時文字コード";
			this.ultraGroupBoxEncoding.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// ultraCheckPassword
			// 
			this.ultraCheckPassword.AutoSize = true;
			this.ultraCheckPassword.Location = new System.Drawing.Point(27, 42);
			this.ultraCheckPassword.Name = "ultraCheckPassword";
			this.ultraCheckPassword.Size = new System.Drawing.Size(200, 22);
			this.ultraCheckPassword.TabIndex = 0;
			this.ultraCheckPassword.Text = "起動用パスワードを使用する(&P)";
			this.ultraCheckPassword.UseVisualStyleBackColor = true;
			this.ultraCheckPassword.CheckedChanged += new System.EventHandler(this.ultraCheckPassword_CheckedChanged);
			// 
			// ultraCheckRealTimeCalc
			// 
			this.ultraCheckRealTimeCalc.AutoSize = true;
			this.ultraCheckRealTimeCalc.Checked = true;
			this.ultraCheckRealTimeCalc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ultraCheckRealTimeCalc.Location = new System.Drawing.Point(27, 42);
			this.ultraCheckRealTimeCalc.Name = "ultraCheckRealTimeCalc";
			this.ultraCheckRealTimeCalc.Size = new System.Drawing.Size(177, 22);
			this.ultraCheckRealTimeCalc.TabIndex = 0;
			this.ultraCheckRealTimeCalc.Text = "リアルタイム計算を行う(&R)";
			this.ultraCheckRealTimeCalc.UseVisualStyleBackColor = true;
			// 
			// UCSettingGeneral
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.ultraGroupBoxEncoding);
			this.Controls.Add(this.ultraGroupBoxRealTimeCalc);
			this.Controls.Add(this.ultraGroupBoxPassword);
			this.Controls.Add(this.ultraGroupBoxOldWorkDirectory);
			this.Controls.Add(this.ultraGroupBoxWorkDirectory);
			this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.Name = "UCSettingGeneral";
			this.Size = new System.Drawing.Size(566, 611);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWorkDirectory)).EndInit();
			this.ultraGroupBoxWorkDirectory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPassword)).EndInit();
			this.ultraGroupBoxPassword.ResumeLayout(false);
			this.ultraGroupBoxPassword.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPasswordInput)).EndInit();
			this.ultraGroupBoxPasswordInput.ResumeLayout(false);
			this.ultraGroupBoxPasswordInput.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConfirm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxNewPass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOldWorkDirectory)).EndInit();
			this.ultraGroupBoxOldWorkDirectory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRealTimeCalc)).EndInit();
			this.ultraGroupBoxRealTimeCalc.ResumeLayout(false);
			this.ultraGroupBoxRealTimeCalc.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEncoding)).EndInit();
			this.ultraGroupBoxEncoding.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.Label labelWorkDirectory;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWorkDirectory;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPassword;
		private UltraButton buttonFolderSelect;
		private UltraGroupBox ultraGroupBoxPasswordInput;
		private UltraTextEditor textBoxConfirm;
		private UltraTextEditor textBoxNewPass;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOldWorkDirectory;
		private UltraButton buttonOldFolderSelect;
		private System.Windows.Forms.Label labelOldWorkDirectory;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxRealTimeCalc;
		private UltraGroupBox ultraGroupBoxEncoding;
		private UCCharacterCode ucCharacterCode1;
		private System.Windows.Forms.CheckBox ultraCheckPassword;
		private System.Windows.Forms.CheckBox ultraCheckRealTimeCalc;
	}
}
