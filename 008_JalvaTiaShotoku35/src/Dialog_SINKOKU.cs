/*
 * Shows the print-settings dialog for the declaration form, hosting an Inji_Shinkoku control that
 * holds the settings themselves. The constructor reads the declaration kind from the data manager,
 * and that kind decides the dialog height in both BeforeLoadFormSetting and the Load handler. Load
 * passes the stored settings into the control. On closing with OK, the control receives the main
 * form and saves its settings back, so MainForm should be set before the dialog closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinToolTip;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    public class Dialog_SINKOKU :FormDialogBaseShotoku
    {
        FormMain _mainForm = null;
        private System.ComponentModel.IContainer components;
        private Inji_Shinkoku inji_Shinkoku1;
        /// <summary>
        /// Starts as the regular blue-return kind but is always replaced in the constructor with
        /// the kind decoded from the data manager.
        /// </summary>
        ShinkokuKubunCD _shinkokuKubunCD = ShinkokuKubunCD.青色申告通常;

        public Dialog_SINKOKU(DataManager dataManager_)
            : base(dataManager_)
        {
           
            InitializeComponent();
            CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonHelp, ConfigManager.GetInstance().Setting.IsTooltipShow);
            _shinkokuKubunCD = LambdaMainProperty.ShinkokuKubun(dataManager_["KKIHON_T_1_21_1"].S);
        }


        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // 申告書１(一般用)・２(一般用)
            if (_shinkokuKubunCD == ShinkokuKubunCD.青色申告通常
                || _shinkokuKubunCD == ShinkokuKubunCD.白色申告通常)
            {
                // The two regular kinds use 650x605; any other kind uses 650x660, which is 55
                // pixels taller.
                Utility.FormMinimumSizeChange(this, new System.Drawing.Size(650, 605));               
                Utility.FormSizeChange(this, new System.Drawing.Size(650, 605));                
            }
            else
            {
                Utility.FormMinimumSizeChange(this, new System.Drawing.Size(650, 660));              
                Utility.FormSizeChange(this, new System.Drawing.Size(650, 660));
            }
        }

        private void Dialog_SINKOKU_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 画面の設定情報を保存
            this.Cursor = Cursors.WaitCursor;
            // Only an OK result writes the control's settings back; closing any other way discards
            // the edits.
            if (this.DialogResult == DialogResult.OK)
            {
                // 設定情報をデータ部に一時保引
                this.inji_Shinkoku1.MainForm = this._mainForm;
                this.inji_Shinkoku1.SaveSettings(this.j);
            }
        }

        /// <summary>
        /// At exactly 96 DPI the size is set again directly, with the same values as
        /// BeforeLoadFormSetting; at any other DPI this step is skipped. The settings are loaded
        /// into the control in both cases.
        /// </summary>
        private void Dialog_SINKOKU_Load(object sender, EventArgs e)
        {            
            // DPIスケール対応(96=>100%)
            if (Graphics.FromHwnd(this.Handle).DpiX == (float)96)
            {
                // 申告書１(一般用)・２(一般用)
                if (_shinkokuKubunCD == ShinkokuKubunCD.青色申告通常
                    || _shinkokuKubunCD == ShinkokuKubunCD.白色申告通常)
                {
                    this.MinimumSize = new System.Drawing.Size(650, 605);
                    this.Size = new System.Drawing.Size(650, 605);                    
                }
                else
                {
                    this.MinimumSize = new System.Drawing.Size(650, 660);
                    this.Size = new System.Drawing.Size(650, 660);
                }
            }
            
            // 設定情報(DataManager部内=>PrintOptionクラス)を取り込む
            this.inji_Shinkoku1.LoadSettings(this.j);                       
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(37);
        }

        private void Dialog_SINKOKU_KeyDown(object sender, KeyEventArgs e)
        {
            // F1キー
            if (e.KeyCode == Keys.F1)
            {
                // F1 reuses the help button handler; passing null event args is harmless because
                // that handler never reads them.
                this.buttonHelp_Click(sender, null);
            }
        }

        /// <summary>
        /// Write-only; the value is kept just to hand to the settings control when the dialog
        /// closes with OK.
        /// </summary>
        public FormMain MainForm
        {
            set { this._mainForm = value; }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            this.inji_Shinkoku1 = new Inji_Shinkoku();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.inji_Shinkoku1);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraGroupBox1.Size = new System.Drawing.Size(634, 478);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(634, 38);
            this.titleLabel.Text = "印字設定";
            // 
            // inji_Shinkoku1
            // 
            this.inji_Shinkoku1.BackColor = System.Drawing.Color.Transparent;
            this.inji_Shinkoku1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inji_Shinkoku1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inji_Shinkoku1.Location = new System.Drawing.Point(1, 0);
            this.inji_Shinkoku1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.inji_Shinkoku1.Name = "inji_Shinkoku1";
            this.inji_Shinkoku1.Padding = new System.Windows.Forms.Padding(2);
            this.inji_Shinkoku1.Size = new System.Drawing.Size(632, 477);
            this.inji_Shinkoku1.TabIndex = 0;
            // 
            // Dialog_SINKOKU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(634, 566);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(650, 605);
            this.Name = "Dialog_SINKOKU";
            this.Text = "申告書";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Dialog_SINKOKU_FormClosing);
            this.Load += new System.EventHandler(this.Dialog_SINKOKU_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_SINKOKU_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
