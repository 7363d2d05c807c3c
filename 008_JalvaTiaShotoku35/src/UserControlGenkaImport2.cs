/*
 * Second page of the depreciation link wizard, where the user picks which statement receives the
 * depreciation figures. Each button is offered only when MenuUtility.IsFormSelected allows its
 * form. The choice is stored in the owning FormGenkaImport: Init reads and rewrites its SelectID
 * and sets its Next button, and the CheckedChanged handler copies the checked button's Tag into
 * SelectID.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 減価償却データ連動（ステップ２：連動する帳票の指定）
    /// </summary>
    public class UserControlGenkaImport2 : UserControl
    {
        private FormGenkaImport formGenkaImport;
        private bool isAoiro;

        private Label labelMessage;
        private RadioButton radioButtonIppan;
        private RadioButton radioButtonZatsu;
        private RadioButton radioButtonNogyo;
        private RadioButton radioButtonFudosan;

        public UserControlGenkaImport2()
        {
            InitializeComponent();
        }

        public UserControlGenkaImport2(FormGenkaImport formGenkaImport_, bool isAoiro_)
        {
            InitializeComponent();
            this.formGenkaImport = formGenkaImport_;
            this.isAoiro = isAoiro_;
        }

        /// <summary>
        /// メニューで選択されている決算書・収支内訳書だけを連動先として選べるようにします
        /// </summary>
        public void Init()
        {
            DataManager D = this.formGenkaImport.DataManager;
            // isAoiro selects the kubun for every check and the form code for three buttons; the
            // Zatsu button checks the same code in both cases.
            string kubun = this.isAoiro ? "KESSAN" : "SYUSHI";
            this.radioButtonIppan.Enabled = MenuUtility.IsFormSelected(D, this.isAoiro ? "KOA210" : "KOA110", kubun);
            this.radioButtonZatsu.Enabled = MenuUtility.IsFormSelected(D, "KOA150", kubun);
            this.radioButtonNogyo.Enabled = MenuUtility.IsFormSelected(D, this.isAoiro ? "KOA240" : "KOA120", kubun);
            this.radioButtonFudosan.Enabled = MenuUtility.IsFormSelected(D, this.isAoiro ? "KOA220" : "KOA130", kubun);

            // The first enabled button is the default, replaced by an enabled button whose Tag
            // equals SelectID; e.g. with SelectID "KOA243" and all enabled, Ippan is picked and
            // then Nogyo replaces it, but if Nogyo is disabled Ippan stays.
            RadioButton selected = null;
            foreach (RadioButton radio in new RadioButton[] { this.radioButtonIppan, this.radioButtonZatsu, this.radioButtonNogyo, this.radioButtonFudosan })
            {
                if (radio.Enabled && (selected == null || (string)radio.Tag == this.formGenkaImport.SelectID))
                {
                    selected = radio;
                }
                radio.Checked = false;
            }
            if (selected != null)
            {
                // Checking fires radioButton_CheckedChanged, which writes this button's Tag back
                // into SelectID.
                selected.Checked = true;
            }
            else
            {
                // With no enabled button the previous choice is cleared, and Next is disabled
                // below.
                this.formGenkaImport.SelectID = "";
            }
            this.formGenkaImport.NextButtonEnabled(selected != null);
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            // Unchecked events, including those Init raises, leave SelectID unchanged.
            if (radio.Checked)
            {
                this.formGenkaImport.SelectID = (string)radio.Tag;
            }
        }

        private void InitializeComponent()
        {
            this.labelMessage = new Label();
            this.radioButtonIppan = new RadioButton();
            this.radioButtonZatsu = new RadioButton();
            this.radioButtonNogyo = new RadioButton();
            this.radioButtonFudosan = new RadioButton();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(16, 20);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Text = "減価償却費の計算を連動する帳票を選択してください";
            // 
            // radioButtonIppan
            // 
            this.radioButtonIppan.AutoSize = true;
            this.radioButtonIppan.Location = new System.Drawing.Point(32, 60);
            this.radioButtonIppan.Name = "radioButtonIppan";
            this.radioButtonIppan.TabIndex = 0;
            this.radioButtonIppan.Tag = "KOA213";
            this.radioButtonIppan.Text = "一般用";
            this.radioButtonIppan.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonZatsu
            // 
            this.radioButtonZatsu.AutoSize = true;
            this.radioButtonZatsu.Location = new System.Drawing.Point(32, 95);
            this.radioButtonZatsu.Name = "radioButtonZatsu";
            this.radioButtonZatsu.TabIndex = 1;
            this.radioButtonZatsu.Tag = "KOA152";
            this.radioButtonZatsu.Text = "雑所得（業務）用";
            this.radioButtonZatsu.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonNogyo
            // 
            this.radioButtonNogyo.AutoSize = true;
            this.radioButtonNogyo.Location = new System.Drawing.Point(32, 130);
            this.radioButtonNogyo.Name = "radioButtonNogyo";
            this.radioButtonNogyo.TabIndex = 2;
            this.radioButtonNogyo.Tag = "KOA243";
            this.radioButtonNogyo.Text = "農業所得用";
            this.radioButtonNogyo.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonFudosan
            // 
            this.radioButtonFudosan.AutoSize = true;
            this.radioButtonFudosan.Location = new System.Drawing.Point(32, 165);
            this.radioButtonFudosan.Name = "radioButtonFudosan";
            this.radioButtonFudosan.TabIndex = 3;
            this.radioButtonFudosan.Tag = "KOA223";
            this.radioButtonFudosan.Text = "不動産所得用";
            this.radioButtonFudosan.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // UserControlGenkaImport2
            // 
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.radioButtonIppan);
            this.Controls.Add(this.radioButtonZatsu);
            this.Controls.Add(this.radioButtonNogyo);
            this.Controls.Add(this.radioButtonFudosan);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.Name = "UserControlGenkaImport2";
            this.Size = new System.Drawing.Size(677, 462);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
