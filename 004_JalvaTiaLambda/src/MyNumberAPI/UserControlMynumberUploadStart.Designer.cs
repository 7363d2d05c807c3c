namespace JalvaTia.Lambda.MyNumberAPI
{
    partial class UserControlMynumberUploadStart
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.labelCloud2 = new System.Windows.Forms.Label();
            this.labelCloud1 = new System.Windows.Forms.Label();
            this.labelTarget = new System.Windows.Forms.Label();
            this.panelCaution = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelCaution = new System.Windows.Forms.Label();
            this.labelTyohyoName = new System.Windows.Forms.Label();
            this.panelCaution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCloud2
            // 
            this.labelCloud2.BackColor = System.Drawing.Color.Transparent;
            this.labelCloud2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelCloud2.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.labelCloud2.ForeColor = System.Drawing.Color.Red;
            this.labelCloud2.Location = new System.Drawing.Point(0, 355);
            this.labelCloud2.Name = "labelCloud2";
            this.labelCloud2.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.labelCloud2.Size = new System.Drawing.Size(651, 68);
            this.labelCloud2.TabIndex = 9;
            this.labelCloud2.Text = "クラウドサービスをご利用いただくには、事前に魔法陣会員サイトへの登録が必要です。\r\nまた、ユーザー情報などの設定も必要です。";
            this.labelCloud2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCloud1
            // 
            this.labelCloud1.BackColor = System.Drawing.Color.Transparent;
            this.labelCloud1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelCloud1.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.labelCloud1.Location = new System.Drawing.Point(0, 0);
            this.labelCloud1.Name = "labelCloud1";
            this.labelCloud1.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.labelCloud1.Size = new System.Drawing.Size(651, 85);
            this.labelCloud1.TabIndex = 13;
            this.labelCloud1.Text = "マイナンバーを魔法陣会員サイト（クラウド）に保存するにあたって、まず氏名や住所、生年月日を\r\n魔法陣会員サイトにアップロードします。\r\nああああ";
            this.labelCloud1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTarget
            // 
            this.labelTarget.BackColor = System.Drawing.Color.Transparent;
            this.labelTarget.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTarget.Location = new System.Drawing.Point(0, 85);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelTarget.Size = new System.Drawing.Size(651, 20);
            this.labelTarget.TabIndex = 14;
            this.labelTarget.Text = "（対象画面）";
            this.labelTarget.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelCaution
            // 
            this.panelCaution.BackColor = System.Drawing.Color.Transparent;
            this.panelCaution.Controls.Add(this.ultraGroupBox1);
            this.panelCaution.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCaution.Location = new System.Drawing.Point(0, 140);
            this.panelCaution.Name = "panelCaution";
            this.panelCaution.Size = new System.Drawing.Size(651, 215);
            this.panelCaution.TabIndex = 15;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.labelCaution);
            this.ultraGroupBox1.Location = new System.Drawing.Point(20, 5);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(20, 5, 20, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(611, 205);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // labelCaution
            // 
            this.labelCaution.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCaution.BackColor = System.Drawing.Color.Transparent;
            this.labelCaution.Location = new System.Drawing.Point(13, 10);
            this.labelCaution.Margin = new System.Windows.Forms.Padding(10);
            this.labelCaution.Name = "labelCaution";
            this.labelCaution.Size = new System.Drawing.Size(585, 182);
            this.labelCaution.TabIndex = 0;
            this.labelCaution.Text = "【アップロードにあたって】\r\n　魔法陣会員サイトでは①②③の順に同一人物の判定を行っておりますので、それぞれの項目に\r\n　できる限り正確な情報を入力した上でアップロードを行ってください。\r\n\r\n　　②氏名と住所が一致するもの\r\n　　③氏名と生年月日が一致するもの（生年月日があるものに限る）\r\n\r\n　詳しくは魔法陣会員サイトのQ＆Aなどをご参照ください。";
            // 
            // labelTyohyoName
            // 
            this.labelTyohyoName.BackColor = System.Drawing.Color.Transparent;
            this.labelTyohyoName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTyohyoName.Location = new System.Drawing.Point(0, 105);
            this.labelTyohyoName.Name = "labelTyohyoName";
            this.labelTyohyoName.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.labelTyohyoName.Size = new System.Drawing.Size(651, 35);
            this.labelTyohyoName.TabIndex = 16;
            this.labelTyohyoName.Text = "○基本情報";
            this.labelTyohyoName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserControlMynumberUploadStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelTyohyoName);
            this.Controls.Add(this.panelCaution);
            this.Controls.Add(this.labelTarget);
            this.Controls.Add(this.labelCloud1);
            this.Controls.Add(this.labelCloud2);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UserControlMynumberUploadStart";
            this.Size = new System.Drawing.Size(651, 423);
            this.Load += new System.EventHandler(this.UserControlMynumberUploadStartCommon_Load);
            this.panelCaution.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelCloud2;
        private System.Windows.Forms.Label labelCloud1;
        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.Panel panelCaution;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label labelCaution;
        private System.Windows.Forms.Label labelTyohyoName;
    }
}
