/*
 * Shows the rule file version and two check boxes loaded from the DataManager flags, where only
 * the value 1 counts as checked. Execute writes the choices back as "1" or "0", runs the batch
 * check synchronously on the UI thread, then closes with OK. Cancel closes through the button's
 * DialogResult without saving the choices.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// 電子申告データエラーチェック（一括チェック）の開始ダイアログ
    /// チェック対象（国税 X_KokuzeiCheck・地方税 X_TihozeiCheck）を選んで一括チェックを実行します。
    /// </summary>
    public class FormSchemaCheck : Form
    {
        private SchemaClass sc;
        private DataManager D;
        private SchemaIkkatsuCheck ikkatsuCheck;

        private Label labelVersion;
        private CheckBox checkBoxKokuzei;
        private CheckBox checkBoxTihozei;
        private Button buttonExecute;
        private Button buttonCancel;

        public FormSchemaCheck(SchemaClass sc_, DataManager d_, SchemaIkkatsuCheck ikkatsuCheck_)
        {
            sc = sc_;
            D = d_;
            ikkatsuCheck = ikkatsuCheck_;
            InitializeComponent();

            labelVersion.Text = "チェックルール バージョン：" + sc.Version;
            checkBoxKokuzei.Checked = D["X_KokuzeiCheck"].I == 1;
            checkBoxTihozei.Checked = D["X_TihozeiCheck"].I == 1;
            // Called directly because setting Checked above fires CheckedChanged only when the
            // value differs from the default false, so a state with both boxes off would never
            // update the button.
            SetExecuteEnabled();
        }

        private void InitializeComponent()
        {
            this.labelVersion = new Label();
            this.checkBoxKokuzei = new CheckBox();
            this.checkBoxTihozei = new CheckBox();
            this.buttonExecute = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            //
            // labelVersion
            //
            this.labelVersion.Location = new Point(12, 12);
            this.labelVersion.Size = new Size(300, 20);
            //
            // checkBoxKokuzei
            //
            this.checkBoxKokuzei.Location = new Point(24, 40);
            this.checkBoxKokuzei.Size = new Size(120, 24);
            this.checkBoxKokuzei.Text = "国税";
            this.checkBoxKokuzei.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            //
            // checkBoxTihozei
            //
            this.checkBoxTihozei.Location = new Point(160, 40);
            this.checkBoxTihozei.Size = new Size(120, 24);
            this.checkBoxTihozei.Text = "地方税";
            this.checkBoxTihozei.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            //
            // buttonExecute
            //
            this.buttonExecute.Location = new Point(116, 76);
            this.buttonExecute.Size = new Size(100, 26);
            this.buttonExecute.Text = "チェック開始";
            this.buttonExecute.Click += new EventHandler(this.buttonExecute_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(222, 76);
            this.buttonCancel.Size = new Size(90, 26);
            this.buttonCancel.Text = "キャンセル";
            //
            // FormSchemaCheck
            //
            this.AcceptButton = this.buttonExecute;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(324, 114);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.checkBoxKokuzei);
            this.Controls.Add(this.checkBoxTihozei);
            this.Controls.Add(this.buttonExecute);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "電子申告データエラーチェック";
            this.ResumeLayout(false);
        }

        private void SetExecuteEnabled()
        {
            // 対象がひとつもなければ、どの帳票もチェックされないので開始できない
            buttonExecute.Enabled = checkBoxKokuzei.Checked || checkBoxTihozei.Checked;
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            SetExecuteEnabled();
        }

        private void buttonExecute_Click(object sender, EventArgs e)
        {
            D["X_KokuzeiCheck"].SS = checkBoxKokuzei.Checked ? "1" : "0";
            D["X_TihozeiCheck"].SS = checkBoxTihozei.Checked ? "1" : "0";
            // The flags are stored before Execute is called, and the dialog gets OK only if
            // Execute returns without throwing.
            ikkatsuCheck.Execute();
            this.DialogResult = DialogResult.OK;
        }
    }
}
