/*
 * Base form for the password dialogs. It lays out a title bar, a group box that subclasses fill,
 * and Help, OK and Cancel buttons, and owns a MessageManager with messages P01 to P04 and P07. An
 * OK click goes through buttonOK_Clicked, which marks OK as pending, runs the overridable
 * buttonOK_Click, and closes with OK only if the override did not assign DialogResult.
 * PasswordCheck gives subclasses one rule for new passwords. Callers supply help, folder-check and
 * save-exception behaviour through the public delegate fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher.Controls;

namespace JalvaTia.MahoujinCipher
{
    /// <summary>
    /// 暗号化パスワードダイアログの基本クラス
    /// （タイトル、本文の枠、OK・キャンセル、パスワードの入力チェックとメッセージ）
    /// </summary>
    public class FormDialogPasswordBase : Form
    {
        /// <summary>ヘルプ(PDF)表示</summary>
        public delegate void InvokeShowHelpPDF(string name_, int index_);

        /// <summary>マイナンバー作業フォルダのチェック</summary>
        public delegate bool InvokeCheckMynumberWorkDirectory(string checkDirectory_, WorkDirectoryType wdType_, MessageManager messageMan_, bool isNew_, bool isLocal);

        /// <summary>保存時の例外処理</summary>
        public delegate void InvokeExceptionProcAtSave(LambdaException ex_);

        /// <summary>ヘルプ(PDF)表示</summary>
        public InvokeShowHelpPDF ShowHelpPDF = null;

        /// <summary>マイナンバー作業フォルダのチェック</summary>
        public InvokeCheckMynumberWorkDirectory CheckMynumberWorkDirectory = null;

        /// <summary>保存時の例外処理</summary>
        public InvokeExceptionProcAtSave ExceptionProcAtSave = null;

        /// <summary>パスワードの最小桁数</summary>
        protected const int PASSWORD_MIN = 4;

        /// <summary>パスワードの最大桁数</summary>
        protected const int PASSWORD_MAX = 16;

        /// <summary>暗号化データ</summary>
        protected CipherDataManager cipherD = null;

        /// <summary>ツールチップを表示するか</summary>
        protected bool isTooltipShow = true;

        /// <summary>パスワード入力欄（表示・非表示の切替え対象）</summary>
        protected List<PasswordTextBox> pwdTextBoxList = new List<PasswordTextBox>();

        /// <summary>呼び出し元のメッセージ（作業フォルダのチェックで使う）</summary>
        protected MessageManager messageManagerLambda = null;

        private MessageManager messageMan;

        /// <summary>OK ボタンの処理の後に OK で閉じるか</summary>
        private bool isOKPending = false;

        protected Infragistics.Win.Misc.UltraLabel titleLabel;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        protected Button buttonOK;
        protected Button buttonCancel;
        protected Button buttonHelp;

        public FormDialogPasswordBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() builds the controls and messages before the fields are set.
        /// </summary>
        public FormDialogPasswordBase(CipherDataManager cipherD_, bool isTooltipShow_)
            : this()
        {
            this.cipherD = cipherD_;
            this.isTooltipShow = isTooltipShow_;
        }

        /// <summary>
        /// 呼び出し元のメッセージ
        /// </summary>
        public MessageManager MessageManagerLambda
        {
            get { return this.messageManagerLambda; }
            set { this.messageManagerLambda = value; }
        }

        /// <summary>
        /// パスワードダイアログのメッセージ
        /// </summary>
        public MessageManager MessageMan
        {
            get { return this.messageMan; }
        }

        /// <summary>
        /// パスワードの入力チェック。誤りはメッセージを表示して false
        /// </summary>
        /// <param name="password_">パスワード</param>
        /// <param name="confirm_">確認用パスワード</param>
        protected bool PasswordCheck(string password_, string confirm_)
        {
            // An empty password shows P01 and stops before the format check.
            if (password_ == "")
            {
                this.messageMan.MessageShow("P01");
                return false;
            }

            // 半角英数字・記号(0x21～0x7E)で4～16桁
            bool isHalf = true;
            foreach (char c in password_)
            {
                // Each character must lie between 0x21 and 0x7E, so a space, a full-width or any
                // non-ASCII character fails; "ab c" stops at the space.
                if (c < '!' || c > '~')
                {
                    isHalf = false;
                    break;
                }
            }
            // For example, "abc" has 3 characters and fails with P02, "abcd" passes, and 17
            // characters fails.
            if (!isHalf || password_.Length < PASSWORD_MIN || password_.Length > PASSWORD_MAX)
            {
                this.messageMan.MessageShow("P02");
                return false;
            }

            // The confirmation is compared only after the format passes, so a bad password that
            // also mismatches shows P02, not P03.
            if (password_ != confirm_)
            {
                this.messageMan.MessageShow("P03");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 画面の結果。OKボタンの処理で None（または他の結果）にされたら OK では閉じない
        /// （Mono では OK を設定した時点で閉じる処理が始まり、後から None にしても戻らないため、
        /// OK はボタンの処理を終えてから設定する）
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set
            {
                // Any assignment, OK included, clears the pending flag, so buttonOK_Clicked will
                // not override the value afterwards.
                this.isOKPending = false;
                base.DialogResult = value;
            }
        }

        /// <summary>
        /// OKボタンクリック
        /// </summary>
        protected virtual void buttonOK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This is the only handler wired to the OK button, and the button has no DialogResult of
        /// its own, so the form closes with OK only through this method.
        /// </summary>
        private void buttonOK_Clicked(object sender, EventArgs e)
        {
            this.isOKPending = true;
            buttonOK_Click(sender, e);
            if (this.isOKPending)
            {
                // Writing base.DialogResult directly bypasses the setter above, so the pending
                // flag is not touched.
                base.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// ヘルプボタンクリック
        /// </summary>
        protected virtual void buttonHelp_Click(object sender, EventArgs e)
        {
            // The concrete dialog's Name is the help key, with index 0; nothing happens when no
            // delegate is set.
            if (this.ShowHelpPDF != null) this.ShowHelpPDF(this.Name, 0);
        }

        private static MessageSetting NewMessage(string id_, string title_, string main_, MessageIconType icon_)
        {
            MessageSetting setting = new MessageSetting();
            setting.ID = id_;
            setting.Title = title_;
            setting.MessageMain = main_;
            setting.MessageDetail = "";
            setting.IconType = icon_;
            // Each message gets only the OK button registered under P00OK, which is also the
            // accept button; no cancel button is set.
            setting.Button = new List<string>() { "P00OK" };
            setting.AcceptButton = "P00OK";
            setting.CancelButton = "";
            setting.CheckBoxText = "";
            return setting;
        }

        /// <summary>
        /// The messages are registered before the controls. P04's detail is set to "&lt;0&gt;", and
        /// DialogPasswordInput passes the exception message as the only argument when it shows P04.
        /// </summary>
        private void InitializeComponent()
        {
            this.messageMan = new MessageManager();
            MessageButton ok = new MessageButton();
            ok.ID = "P00OK";
            ok.Text = "&OK";
            ok.Tooltip = "";
            this.messageMan.MessageButtons.Add(ok);
            this.messageMan.MessageSettings.Add(NewMessage("P01", "確認", "パスワードを入力してください", MessageIconType.Information));
            this.messageMan.MessageSettings.Add(NewMessage("P02", "確認", "パスワードは半角英数字と半角記号で、" + PASSWORD_MIN + "桁～" + PASSWORD_MAX + "桁で入力してください", MessageIconType.Information));
            this.messageMan.MessageSettings.Add(NewMessage("P03", "確認", "パスワードと確認用パスワードが一致しません", MessageIconType.Information));
            this.messageMan.MessageSettings.Add(NewMessage("P04", "エラー", "マイナンバーファイルを開くことができませんでした", MessageIconType.Error));
            this.messageMan.MessageSettings[this.messageMan.MessageSettings.Count - 1].MessageDetail = "<0>";
            this.messageMan.MessageSettings.Add(NewMessage("P07", "確認", "パスワードを変更しました", MessageIconType.Information));

            this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.buttonHelp = new Button();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            Infragistics.Win.Appearance titleAppearance = new Infragistics.Win.Appearance();
            titleAppearance.BackColor = Color.RoyalBlue;
            titleAppearance.BackColor2 = Color.MidnightBlue;
            titleAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            titleAppearance.FontData.SizeInPoints = 14f;
            titleAppearance.ForeColor = Color.White;
            titleAppearance.TextHAlignAsString = "Center";
            titleAppearance.TextVAlignAsString = "Middle";
            this.titleLabel.Appearance = titleAppearance;
            this.titleLabel.Dock = DockStyle.Top;
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(490, 42);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraGroupBox2.Location = new Point(0, 42);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(490, 370);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonHelp.Location = new Point(12, 418);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(60, 32);
            this.buttonHelp.Text = "ヘルプ";
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.Location = new Point(262, 418);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(105, 32);
            this.buttonOK.Text = "&OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Clicked);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(373, 418);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(105, 32);
            this.buttonCancel.Text = "キャンセル";
            // 
            // FormDialogPasswordBase
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(490, 458);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormDialogPasswordBase";
            this.ResumeLayout(false);
        }
    }
}
