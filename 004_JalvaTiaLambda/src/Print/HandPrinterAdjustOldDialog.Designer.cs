namespace JalvaTia.Lambda.Print
{
    partial class HandPrinterAdjustOldDialog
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonPrint = new Infragistics.Win.Misc.UltraButton();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.labelTodo = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.GroupBoxPrinter = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelPrinterName = new System.Windows.Forms.Label();
            this.numeditH = new HandNumericEditor();
            this.numeditW = new HandNumericEditor();
            this.numeditY = new HandNumericEditor();
            this.numeditX = new HandNumericEditor();
            this.labelHAdjust = new System.Windows.Forms.Label();
            this.labelWAdjust = new System.Windows.Forms.Label();
            this.labelYAdjust = new System.Windows.Forms.Label();
            this.labelXAdjust = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelH = new System.Windows.Forms.Label();
            this.labelW = new System.Windows.Forms.Label();
            this.labelY = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelPaper = new System.Windows.Forms.Panel();
            this.pictureBoxPaper = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxPrinter)).BeginInit();
            this.GroupBoxPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeditH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditX)).BeginInit();
            this.panelPaper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPaper)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)4;
            this.ultraGroupBox1.Controls.Add(this.buttonPrint);
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Controls.Add(this.buttonOK);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 433);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(684, 45);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = "次へ.png";
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.buttonPrint.Appearance = appearance2;
            this.buttonPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonPrint.Location = new System.Drawing.Point(348, 7);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(105, 30);
            this.buttonPrint.TabIndex = 0;
            this.buttonPrint.Text = "テスト印刷(&P)";
            this.buttonPrint.WrapText = false;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonHelp
            // 
            appearance3.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance3;
            this.buttonHelp.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)9;
            appearance4.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance4;
            this.buttonHelp.Location = new System.Drawing.Point(12, 5);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 3;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(570, 7);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(459, 7);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "完了(&X)";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelTodo
            // 
            appearance5.BackColor = System.Drawing.Color.Navy;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextVAlignAsString = "Middle";
            this.labelTodo.Appearance = appearance5;
            this.labelTodo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTodo.Location = new System.Drawing.Point(0, 0);
            this.labelTodo.Name = "labelTodo";
            this.labelTodo.Padding = new System.Drawing.Size(4, 0);
            this.labelTodo.Size = new System.Drawing.Size(684, 40);
            this.labelTodo.TabIndex = 1;
            this.labelTodo.Text = "印字位置調整を行います";
            this.labelTodo.UseAppStyling = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.Controls.Add(this.GroupBoxPrinter);
            this.panel1.Controls.Add(this.numeditH);
            this.panel1.Controls.Add(this.numeditW);
            this.panel1.Controls.Add(this.numeditY);
            this.panel1.Controls.Add(this.numeditX);
            this.panel1.Controls.Add(this.labelHAdjust);
            this.panel1.Controls.Add(this.labelWAdjust);
            this.panel1.Controls.Add(this.labelYAdjust);
            this.panel1.Controls.Add(this.labelXAdjust);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.labelH);
            this.panel1.Controls.Add(this.labelW);
            this.panel1.Controls.Add(this.labelY);
            this.panel1.Controls.Add(this.labelX);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panelPaper);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(684, 393);
            this.panel1.TabIndex = 3;
            this.panel1.MouseEnter += new System.EventHandler(this.pictureBoxPaper_MouseLeave);
            // 
            // GroupBoxPrinter
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.GroupBoxPrinter.Appearance = appearance6;
            this.GroupBoxPrinter.Controls.Add(this.labelPrinterName);
            this.GroupBoxPrinter.Dock = System.Windows.Forms.DockStyle.Top;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.GroupBoxPrinter.HeaderAppearance = appearance7;
            this.GroupBoxPrinter.Location = new System.Drawing.Point(4, 4);
            this.GroupBoxPrinter.Name = "GroupBoxPrinter";
            this.GroupBoxPrinter.Size = new System.Drawing.Size(676, 65);
            this.GroupBoxPrinter.TabIndex = 17;
            this.GroupBoxPrinter.Text = "使用するプリンタ";
            this.GroupBoxPrinter.UseAppStyling = false;
            // 
            // labelPrinterName
            // 
            this.labelPrinterName.BackColor = System.Drawing.Color.Transparent;
            this.labelPrinterName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrinterName.Location = new System.Drawing.Point(3, 24);
            this.labelPrinterName.Margin = new System.Windows.Forms.Padding(0);
            this.labelPrinterName.Name = "labelPrinterName";
            this.labelPrinterName.Padding = new System.Windows.Forms.Padding(6, 0, 0, 4);
            this.labelPrinterName.Size = new System.Drawing.Size(670, 38);
            this.labelPrinterName.TabIndex = 0;
            this.labelPrinterName.Text = "使用するプリンタ名";
            this.labelPrinterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numeditH
            // 
            this.numeditH.AlwaysInEditMode = true;
            this.numeditH.FormatString = "";
            this.numeditH.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditH.Location = new System.Drawing.Point(429, 341);
            this.numeditH.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditH.MaskInput = "{double:-3.1}";
            this.numeditH.MaxValue = 999.9D;
            this.numeditH.MinValue = -999.9D;
            this.numeditH.Name = "numeditH";
            this.numeditH.NullText = "0.0";
            this.numeditH.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditH.PromptChar = ' ';
            this.numeditH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditH.Size = new System.Drawing.Size(60, 29);
            this.numeditH.TabIndex = 14;
            this.numeditH.Tag = "H";
            this.numeditH.UseAppStyling = false;
            this.numeditH.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditH.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // numeditW
            // 
            this.numeditW.AlwaysInEditMode = true;
            this.numeditW.FormatString = "";
            this.numeditW.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditW.Location = new System.Drawing.Point(429, 286);
            this.numeditW.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditW.MaskInput = "{double:-3.1}";
            this.numeditW.MaxValue = 999.9D;
            this.numeditW.MinValue = -999.9D;
            this.numeditW.Name = "numeditW";
            this.numeditW.NullText = "0.0";
            this.numeditW.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditW.PromptChar = ' ';
            this.numeditW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditW.Size = new System.Drawing.Size(60, 29);
            this.numeditW.TabIndex = 10;
            this.numeditW.Tag = "W";
            this.numeditW.UseAppStyling = false;
            this.numeditW.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditW.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // numeditY
            // 
            this.numeditY.AlwaysInEditMode = true;
            this.numeditY.FormatString = "";
            this.numeditY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditY.Location = new System.Drawing.Point(429, 231);
            this.numeditY.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditY.MaskInput = "{double:-3.1}";
            this.numeditY.MaxValue = 999.9D;
            this.numeditY.MinValue = -999.9D;
            this.numeditY.Name = "numeditY";
            this.numeditY.NullText = "0.0";
            this.numeditY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditY.PromptChar = ' ';
            this.numeditY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditY.Size = new System.Drawing.Size(60, 29);
            this.numeditY.TabIndex = 6;
            this.numeditY.Tag = "Y";
            this.numeditY.UseAppStyling = false;
            this.numeditY.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditY.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // numeditX
            // 
            this.numeditX.AlwaysInEditMode = true;
            this.numeditX.FormatString = "";
            this.numeditX.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditX.Location = new System.Drawing.Point(429, 176);
            this.numeditX.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditX.MaskInput = "{double:-3.1}";
            this.numeditX.MaxValue = 999.9D;
            this.numeditX.MinValue = -999.9D;
            this.numeditX.Name = "numeditX";
            this.numeditX.NullText = "0.0";
            this.numeditX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditX.PromptChar = ' ';
            this.numeditX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditX.Size = new System.Drawing.Size(60, 29);
            this.numeditX.TabIndex = 2;
            this.numeditX.Tag = "X";
            this.numeditX.UseAppStyling = false;
            this.numeditX.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditX.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // labelHAdjust
            // 
            this.labelHAdjust.AutoSize = true;
            this.labelHAdjust.ForeColor = System.Drawing.Color.Navy;
            this.labelHAdjust.Location = new System.Drawing.Point(542, 345);
            this.labelHAdjust.Name = "labelHAdjust";
            this.labelHAdjust.Size = new System.Drawing.Size(22, 20);
            this.labelHAdjust.TabIndex = 16;
            this.labelHAdjust.Text = "＿";
            // 
            // labelWAdjust
            // 
            this.labelWAdjust.AutoSize = true;
            this.labelWAdjust.ForeColor = System.Drawing.Color.Navy;
            this.labelWAdjust.Location = new System.Drawing.Point(543, 290);
            this.labelWAdjust.Name = "labelWAdjust";
            this.labelWAdjust.Size = new System.Drawing.Size(22, 20);
            this.labelWAdjust.TabIndex = 12;
            this.labelWAdjust.Text = "＿";
            // 
            // labelYAdjust
            // 
            this.labelYAdjust.AutoSize = true;
            this.labelYAdjust.ForeColor = System.Drawing.Color.Navy;
            this.labelYAdjust.Location = new System.Drawing.Point(542, 235);
            this.labelYAdjust.Name = "labelYAdjust";
            this.labelYAdjust.Size = new System.Drawing.Size(22, 20);
            this.labelYAdjust.TabIndex = 8;
            this.labelYAdjust.Text = "＿";
            // 
            // labelXAdjust
            // 
            this.labelXAdjust.AutoSize = true;
            this.labelXAdjust.ForeColor = System.Drawing.Color.Navy;
            this.labelXAdjust.Location = new System.Drawing.Point(542, 180);
            this.labelXAdjust.Name = "labelXAdjust";
            this.labelXAdjust.Size = new System.Drawing.Size(22, 20);
            this.labelXAdjust.TabIndex = 4;
            this.labelXAdjust.Text = "＿";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(498, 345);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 20);
            this.label6.TabIndex = 15;
            this.label6.Text = "mm";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(498, 290);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 20);
            this.label7.TabIndex = 11;
            this.label7.Text = "mm";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(498, 235);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 20);
            this.label8.TabIndex = 7;
            this.label8.Text = "mm";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(498, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 20);
            this.label9.TabIndex = 3;
            this.label9.Text = "mm";
            // 
            // labelH
            // 
            this.labelH.AutoSize = true;
            this.labelH.Location = new System.Drawing.Point(326, 345);
            this.labelH.Name = "labelH";
            this.labelH.Size = new System.Drawing.Size(87, 20);
            this.labelH.TabIndex = 13;
            this.labelH.Text = "④下側の上下";
            // 
            // labelW
            // 
            this.labelW.AutoSize = true;
            this.labelW.Location = new System.Drawing.Point(326, 290);
            this.labelW.Name = "labelW";
            this.labelW.Size = new System.Drawing.Size(87, 20);
            this.labelW.TabIndex = 9;
            this.labelW.Text = "③右側の左右";
            // 
            // labelY
            // 
            this.labelY.AutoSize = true;
            this.labelY.Location = new System.Drawing.Point(326, 235);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(87, 20);
            this.labelY.TabIndex = 5;
            this.labelY.Text = "②上側の上下";
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.Location = new System.Drawing.Point(326, 180);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(87, 20);
            this.labelX.TabIndex = 1;
            this.labelX.Text = "①左側の左右";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(326, 82);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(258, 80);
            this.label1.TabIndex = 0;
            this.label1.Text = "調整値を入力してください。\r\n\r\n左又は上へ調整する場合にはマイナス入力\r\n右又は下へ調整する場合にはプラス入力";
            // 
            // panelPaper
            // 
            this.panelPaper.BackColor = System.Drawing.Color.White;
            this.panelPaper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPaper.Controls.Add(this.pictureBoxPaper);
            this.panelPaper.Location = new System.Drawing.Point(40, 83);
            this.panelPaper.Name = "panelPaper";
            this.panelPaper.Size = new System.Drawing.Size(212, 290);
            this.panelPaper.TabIndex = 0;
            this.panelPaper.Leave += new System.EventHandler(this.pictureBoxPaper_MouseLeave);
            // 
            // pictureBoxPaper
            // 
            this.pictureBoxPaper.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPaper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxPaper.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxPaper.Name = "pictureBoxPaper";
            this.pictureBoxPaper.Size = new System.Drawing.Size(210, 288);
            this.pictureBoxPaper.TabIndex = 20;
            this.pictureBoxPaper.TabStop = false;
            this.pictureBoxPaper.MouseLeave += new System.EventHandler(this.pictureBoxPaper_MouseLeave);
            this.pictureBoxPaper.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPaper_MouseMove);
            this.pictureBoxPaper.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPaper_MouseUp);
            // 
            // HandPrinterAdjustOldDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(684, 478);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.labelTodo);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "HandPrinterAdjustOldDialog";
            this.Text = "印字位置調整";
            this.Load += new System.EventHandler(this.HandPrinterAdjustOldDialog_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.HandPrinterAdjustOldDialog_Paint);
            this.Shown += new System.EventHandler(this.HandPrinterAdjustOldDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandPrinterAdjustOldDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxPrinter)).EndInit();
            this.GroupBoxPrinter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numeditH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditX)).EndInit();
            this.panelPaper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPaper)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton buttonPrint;
        public Infragistics.Win.Misc.UltraButton buttonHelp;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.Misc.UltraLabel labelTodo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelPaper;
        private HandNumericEditor numeditX;
        private System.Windows.Forms.Label labelHAdjust;
        private System.Windows.Forms.Label labelWAdjust;
        private System.Windows.Forms.Label labelYAdjust;
        private System.Windows.Forms.Label labelXAdjust;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelH;
        private System.Windows.Forms.Label labelW;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label label1;
        private HandNumericEditor numeditH;
        private HandNumericEditor numeditW;
        private HandNumericEditor numeditY;
        private System.Windows.Forms.PictureBox pictureBoxPaper;
        private Infragistics.Win.Misc.UltraGroupBox GroupBoxPrinter;
        private System.Windows.Forms.Label labelPrinterName;
    }
}
