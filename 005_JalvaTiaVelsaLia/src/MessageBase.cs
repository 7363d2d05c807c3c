/*
 * Message window that shows an icon, the main text, optional detail text and a checkbox, and a row
 * of buttons built from the Button list when the form loads. Result receives a button ID in three
 * ways: a click sets it once BeforeButtonClick allows it, closing without a button yields
 * CancelButtonID, and skip mode returns OK at once with AcceptButtonID and no window. Properties
 * must be set before showing, because OnLoad reads them to build the buttons and decide
 * visibility. NewMessageBase never skips and adds a form type and a topmost setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// メッセージウィンドウ
    /// </summary>
    /// <remarks>
    /// MessageManager が表示するフォーム。Button の順にボタンを並べ、クリックされたボタンの ID を Result に返す。
    /// </remarks>
    public class MessageBase : Form
    {
        private PictureBox pictureBoxIcon;
        private Label labelMessageMain;
        private TextBox textBoxMessageDetail;
        private CheckBox checkBoxMessage;
        private FlowLayoutPanel flowLayoutPanelButton;
        private Panel panelBottom;
        private ToolTip toolTipButton;
        private IContainer components;

        /// <summary>
        /// This is fixed at construction. When true, both ShowDialog overloads skip the window
        /// entirely.
        /// </summary>
        private readonly bool isSkip;                               //ビジネスロジック Skip
        private List<MessageButton> button = new List<MessageButton>();
        /// <summary>
        /// Starts empty and is set only by a click, a skip, or closing without a button.
        /// </summary>
        private string result = "";
        private MessageIconType iconType;

        /// <summary>
        /// ボタンがクリックされ、ウィンドウが閉じる前に呼ばれる
        /// </summary>
        public event BeforeMessageButtonClickDelegate BeforeButtonClick;

        /// <param name="isSkip_">true ならウィンドウを表示せず、Enterキーのボタン(AcceptButtonID)を選んだものとする</param>
        public MessageBase(bool isSkip_)
        {
            this.isSkip = isSkip_;
            InitializeComponent();
        }

        #region プロパティ
        /// <summary>タイトル</summary>
        public string Title
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>メッセージ本文</summary>
        public string MessageMain
        {
            get { return this.labelMessageMain.Text; }
            set { this.labelMessageMain.Text = value; }
        }

        /// <summary>詳細メッセージ</summary>
        public string MessageDetail
        {
            get { return this.textBoxMessageDetail.Text; }
            set { this.textBoxMessageDetail.Text = value; }
        }

        /// <summary>詳細メッセージの表示</summary>
        public bool IsDetailMessageDisp { get; set; } = true;

        /// <summary>メッセージID（サブIDを含む）</summary>
        public string ID { get; set; }

        /// <summary>アイコンの種類</summary>
        public MessageIconType IconType
        {
            get { return iconType; }
            set
            {
                iconType = value;
                // Setting the type swaps the picture at once.
                this.pictureBoxIcon.Image = GetIcon(value).ToBitmap();
            }
        }

        /// <summary>表示するボタン（表示順）</summary>
        public List<MessageButton> Button
        {
            get { return button; }
            // Null is replaced with an empty list, so OnLoad's loop never sees null.
            set { button = value ?? new List<MessageButton>(); }
        }

        /// <summary>Enterキーで反応するボタンのID</summary>
        public string AcceptButtonID { get; set; }

        /// <summary>Escキーで反応するボタンのID</summary>
        public string CancelButtonID { get; set; }

        /// <summary>ボタンのツールチップを表示するか</summary>
        public bool IsShowTooltip { get; set; } = true;

        /// <summary>フォーカスをキャンセルボタンにセットするか</summary>
        public bool IsCancelButtonFocus { get; set; }

        /// <summary>チェックボックスのテキスト．空ならチェックボックスを表示しない</summary>
        public string CheckBoxText
        {
            get { return this.checkBoxMessage.Text; }
            set { this.checkBoxMessage.Text = value ?? ""; }
        }

        /// <summary>チェックボックスの状態</summary>
        public bool IsCheck
        {
            get { return this.checkBoxMessage.Checked; }
            set { this.checkBoxMessage.Checked = value; }
        }

        /// <summary>クリックされたボタンのID</summary>
        public string Result
        {
            get { return result; }
        }
        #endregion

        /// <summary>
        /// ウィンドウを表示する．Skip のときは表示せずに AcceptButtonID を結果とする
        /// </summary>
        public new DialogResult ShowDialog()
        {
            if (isSkip)
            {
                return SkipDialog();
            }
            return base.ShowDialog();
        }

        /// <summary>
        /// owner の中央にウィンドウを表示する．Skip のときは表示せずに AcceptButtonID を結果とする
        /// </summary>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            if (isSkip)
            {
                return SkipDialog();
            }
            // The owner overload centers the window on the owner, replacing the CenterScreen
            // default set in InitializeComponent.
            this.StartPosition = FormStartPosition.CenterParent;
            return base.ShowDialog(owner);
        }

        private DialogResult SkipDialog()
        {
            // With no AcceptButtonID the skip result is an empty string, not null.
            this.result = this.AcceptButtonID ?? "";
            return DialogResult.OK;
        }

        /// <summary>
        /// アイコンの種類に対応するシステムアイコン
        /// </summary>
        private static Icon GetIcon(MessageIconType iconType_)
        {
            // Aliases of the same kind fall through to one system icon. Every value not listed,
            // including the information aliases, gets the information icon.
            switch (iconType_)
            {
                case MessageIconType.Question:
                case MessageIconType.疑問符:
                    return SystemIcons.Question;
                case MessageIconType.Exclamation:
                case MessageIconType.Warning:
                case MessageIconType.Warn:
                case MessageIconType.StandNotice:
                    return SystemIcons.Warning;
                case MessageIconType.Error:
                case MessageIconType.ERROR:
                case MessageIconType.エラー:
                case MessageIconType.Critical:
                case MessageIconType.Hand:
                case MessageIconType.StandStop:
                    return SystemIcons.Error;
                default:
                    return SystemIcons.Information;
            }
        }

        /// <summary>
        /// ボタンを並べ，表示状態を整える
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.flowLayoutPanelButton.Controls.Clear();
            foreach (MessageButton mb in this.button)
            {
                System.Windows.Forms.Button bt = new System.Windows.Forms.Button();
                bt.Name = mb.ID;
                // The ID is also kept in Tag, where button_Click reads it to set Result.
                bt.Tag = mb.ID;
                bt.Text = mb.Text;
                bt.AutoSize = true;
                // AutoSize lets a long caption widen the button, while the minimum keeps short
                // ones at 90 by 28.
                bt.MinimumSize = new Size(90, 28);
                bt.Click += new EventHandler(this.button_Click);
                if (this.IsShowTooltip && !string.IsNullOrEmpty(mb.Tooltip))
                {
                    this.toolTipButton.SetToolTip(bt, mb.Tooltip);
                }
                // The panel flows right to left, so the first entry in Button ends up rightmost.
                this.flowLayoutPanelButton.Controls.Add(bt);

                // If several buttons share the Accept or Cancel ID, the last one added wins. An ID
                // that is not in the list leaves that key unassigned.
                if (mb.ID == this.AcceptButtonID) { this.AcceptButton = bt; }
                if (mb.ID == this.CancelButtonID) { this.CancelButton = bt; }
            }

            // The detail box shows only when enabled and non-empty, and the checkbox only when it
            // has text.
            this.textBoxMessageDetail.Visible = this.IsDetailMessageDisp && this.textBoxMessageDetail.Text != "";
            this.checkBoxMessage.Visible = this.checkBoxMessage.Text != "";

            base.OnLoad(e);

            // Focus is set after base.OnLoad. It goes to the Cancel button if requested, otherwise
            // to the Accept button, and is left alone when that button is unassigned.
            Control focus = (Control)(this.IsCancelButtonFocus ? this.CancelButton : this.AcceptButton);
            if (focus != null) { this.ActiveControl = focus; }
        }

        /// <summary>
        /// ボタンのクリック．クリック前の処理が取り消さなければ，そのボタンのIDを結果にして閉じる
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            // BeforeButtonClick receives the ID and may set Cancel to keep the window open without
            // changing Result.
            string id = (string)((Control)sender).Tag;
            if (this.BeforeButtonClick != null)
            {
                CancelEventArgs ce = new CancelEventArgs();
                this.BeforeButtonClick(id, ce);
                if (ce.Cancel) { return; }
            }
            this.result = id;
            // Setting DialogResult to OK before closing lets OnFormClosed tell a button click from
            // other ways of closing.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// ボタン以外（×ボタン等）で閉じたときは Escキーのボタンを選んだものとする
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Any close without DialogResult OK, such as the title bar close box, reports
            // CancelButtonID, or an empty string when none is set.
            if (this.DialogResult != DialogResult.OK)
            {
                this.result = this.CancelButtonID ?? "";
            }
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.pictureBoxIcon = new PictureBox();
            this.labelMessageMain = new Label();
            this.textBoxMessageDetail = new TextBox();
            this.checkBoxMessage = new CheckBox();
            this.flowLayoutPanelButton = new FlowLayoutPanel();
            this.panelBottom = new Panel();
            this.toolTipButton = new ToolTip(this.components);
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            //
            // pictureBoxIcon
            //
            this.pictureBoxIcon.Dock = DockStyle.Left;
            this.pictureBoxIcon.Size = new Size(56, 56);
            this.pictureBoxIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            //
            // labelMessageMain
            //
            this.labelMessageMain.Dock = DockStyle.Fill;
            this.labelMessageMain.Padding = new Padding(8);
            this.labelMessageMain.Name = "labelMessageMain";
            //
            // textBoxMessageDetail
            //
            this.textBoxMessageDetail.Dock = DockStyle.Bottom;
            this.textBoxMessageDetail.Multiline = true;
            this.textBoxMessageDetail.ReadOnly = true;
            this.textBoxMessageDetail.ScrollBars = ScrollBars.Vertical;
            this.textBoxMessageDetail.Height = 64;
            this.textBoxMessageDetail.Name = "textBoxMessageDetail";
            //
            // checkBoxMessage
            //
            this.checkBoxMessage.Dock = DockStyle.Left;
            this.checkBoxMessage.AutoSize = true;
            this.checkBoxMessage.Padding = new Padding(8, 0, 0, 0);
            this.checkBoxMessage.Name = "checkBoxMessage";
            //
            // flowLayoutPanelButton
            //
            this.flowLayoutPanelButton.Dock = DockStyle.Fill;
            this.flowLayoutPanelButton.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanelButton.WrapContents = false;
            this.flowLayoutPanelButton.Name = "flowLayoutPanelButton";
            //
            // panelBottom
            //
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Height = 40;
            this.panelBottom.Controls.Add(this.flowLayoutPanelButton);
            this.panelBottom.Controls.Add(this.checkBoxMessage);
            this.panelBottom.Name = "panelBottom";
            //
            // MessageBase
            //
            this.ClientSize = new Size(480, 200);
            this.Controls.Add(this.labelMessageMain);
            this.Controls.Add(this.pictureBoxIcon);
            this.Controls.Add(this.textBoxMessageDetail);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "MessageBase";
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// メッセージウィンドウ（形式と最前面表示を指定できるもの）
    /// </summary>
    public class NewMessageBase : MessageBase
    {
        /// <summary>
        /// This constructor always passes false, so this variant never skips the window.
        /// </summary>
        public NewMessageBase()
            : base(false)
        {
        }

        /// <summary>ウィンドウの形式</summary>
        public MessageFormType IsMessageFormType { get; set; }

        /// <summary>最前面に表示するか</summary>
        public bool IsTopMost
        {
            get { return this.TopMost; }
            set { this.TopMost = value; }
        }
    }
}
