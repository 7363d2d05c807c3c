using System;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 決算書・収支内訳書の印字設定ダイアログ（青色決算書か収支内訳書かを指定）
    /// </summary>
    public class Dialog_KESSAN : FormDialogBaseShotoku
    {
        private bool isAoiro;
        private System.ComponentModel.IContainer components = null;
        private Inji_Kessan inji1;

        public Dialog_KESSAN(DataManager dataManager_, bool isAoiro_)
            : base(dataManager_)
        {
            InitializeComponent();
            this.isAoiro = isAoiro_;
            CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonHelp, ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        private void Dialog_KESSAN_Load(object sender, EventArgs e)
        {
            // 設定情報(DataManager部内=>コントロール)を取り込む
            this.inji1.LoadSettings(this.j, this.isAoiro);
        }

        private void Dialog_KESSAN_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 設定情報は OK のときだけデータに書き戻す
            if (this.DialogResult == DialogResult.OK)
            {
                this.inji1.SaveSettings(this.j);
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(37);
        }

        private void Dialog_KESSAN_KeyDown(object sender, KeyEventArgs e)
        {
            // F1キー
            if (e.KeyCode == Keys.F1)
            {
                this.buttonHelp_Click(sender, null);
            }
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

        private void InitializeComponent()
        {
            this.inji1 = new Inji_Kessan();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.inji1);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraGroupBox1.Size = new System.Drawing.Size(634, 300);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(634, 38);
            this.titleLabel.Text = "印字設定";
            // 
            // inji1
            // 
            this.inji1.BackColor = System.Drawing.Color.Transparent;
            this.inji1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inji1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inji1.Name = "inji1";
            this.inji1.TabIndex = 0;
            // 
            // Dialog_KESSAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(634, 388);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Dialog_KESSAN";
            this.Text = "決算書";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Dialog_KESSAN_FormClosing);
            this.Load += new System.EventHandler(this.Dialog_KESSAN_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_KESSAN_KeyDown);
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
