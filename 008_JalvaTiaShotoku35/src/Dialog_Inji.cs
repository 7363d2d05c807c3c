/*
 * Wraps a print-setting user control in a fixed-size dialog. Each subclass calls
 * InitializeComponent from its constructor with its own control. That method docks the control in
 * the group box and hooks Load, FormClosing and KeyDown. Load then calls LoadSettings, and
 * FormClosing calls SaveSettings only when the result is OK. Dialog_KESSAN passes its isAoiro flag
 * when loading, and Dialog_KEISAN hands its MainForm to the control just before saving.
 */
using System;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 印字設定ダイアログの共通部分（Dialog_SINKOKU と同じ作り）：印字設定のコントロールを載せ、
    /// 表示時にデータから読込み、OK で閉じた時だけデータに書き戻します
    /// </summary>
    public abstract class Dialog_Inji : FormDialogBaseShotoku
    {
        private System.ComponentModel.IContainer components = null;

        protected Dialog_Inji()
        {
        }

        protected Dialog_Inji(DataManager dataManager_)
            : base(dataManager_)
        {
        }

        /// <summary>
        /// 設定情報(DataManager部内=>コントロール)を取り込む
        /// </summary>
        protected abstract void LoadSettings();

        /// <summary>
        /// 設定情報(コントロール=>DataManager部内)を書き戻す
        /// </summary>
        protected abstract void SaveSettings();

        private void Dialog_Inji_Load(object sender, EventArgs e)
        {
            this.LoadSettings();
        }

        /// <summary>
        /// Closing by any path that leaves DialogResult other than OK drops whatever was changed in
        /// the control.
        /// </summary>
        private void Dialog_Inji_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 設定情報は OK のときだけデータに書き戻す
            if (this.DialogResult == DialogResult.OK)
            {
                this.SaveSettings();
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(37);
        }

        private void Dialog_Inji_KeyDown(object sender, KeyEventArgs e)
        {
            // F1キー
            if (e.KeyCode == Keys.F1)
            {
                // F1 reuses the help button handler with null event arguments, which that handler
                // does not read.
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

        /// <summary>
        /// 印字設定のコントロールを載せてダイアログを組み立てます
        /// </summary>
        protected void InitializeComponent(UserControl inji_, string name_, string text_)
        {
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(inji_);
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
            // inji_
            // 
            inji_.BackColor = System.Drawing.Color.Transparent;
            inji_.Dock = System.Windows.Forms.DockStyle.Fill;
            inji_.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            inji_.Name = "inji1";
            inji_.TabIndex = 0;
            // 
            // Dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(634, 388);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = name_;
            this.Text = text_;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Dialog_Inji_FormClosing);
            this.Load += new System.EventHandler(this.Dialog_Inji_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_Inji_KeyDown);
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonHelp, ConfigManager.GetInstance().Setting.IsTooltipShow);
        }
    }

    /// <summary>
    /// 決算書・収支内訳書の印字設定ダイアログ（青色決算書か収支内訳書かを指定）
    /// </summary>
    public class Dialog_KESSAN : Dialog_Inji
    {
        private Inji_Kessan inji1;
        private bool isAoiro;

        public Dialog_KESSAN(DataManager dataManager_, bool isAoiro_)
            : base(dataManager_)
        {
            // isAoiro is stored before the dialog is built and is used only when Load calls
            // LoadSettings.
            this.isAoiro = isAoiro_;
            this.inji1 = new Inji_Kessan();
            InitializeComponent(this.inji1, "Dialog_KESSAN", "決算書");
        }

        protected override void LoadSettings()
        {
            this.inji1.LoadSettings(this.j, this.isAoiro);
        }

        protected override void SaveSettings()
        {
            this.inji1.SaveSettings(this.j);
        }
    }

    /// <summary>
    /// 計算書・明細書の印字設定ダイアログ（帳票IDを指定）
    /// </summary>
    public class Dialog_KEISAN : Dialog_Inji
    {
        private Inji_Keisan inji1;
        private FormMain _mainForm = null;

        public Dialog_KEISAN(DataManager dataManager_, string id_)
            : base(dataManager_)
        {
            this.inji1 = new Inji_Keisan();
            InitializeComponent(this.inji1, "Dialog_KEISAN", "計算書・明細書");
        }

        public FormMain MainForm
        {
            set { this._mainForm = value; }
        }

        protected override void LoadSettings()
        {
            this.inji1.LoadSettings(this.j);
        }

        protected override void SaveSettings()
        {
            // The main form is handed over only at save time, so a MainForm set any time before
            // closing with OK is used. When it is never set, null is passed.
            this.inji1.MainForm = this._mainForm;
            this.inji1.SaveSettings(this.j);
        }
    }
}
