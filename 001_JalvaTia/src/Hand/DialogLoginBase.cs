/*
 * Base login dialog form that records the screen DPI and derives scaled control sizes from it. It
 * also registers the login-related message definitions on a MessageManager. The constructor builds
 * the components first, then reads the horizontal DPI from the window handle. The DPI setter
 * recomputes AdjustmentHeight and AdjustmentWidth, so derived dialogs can size their items from
 * those values.
 */
using JalvaTia.VelsaLia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand
{
    public class DialogLoginBase : Form
    {
        #region == 定数 ==
        /// <summary>
        /// 画面項目サイズ調整の基準値 : DPI
        /// </summary>
        protected const float DESIGN_DPI = 96;
        /// <summary>
        /// 画面項目サイズ調整の基準値 : 高さ
        /// </summary>
        protected const float DESIGN_HEIGHT = 20;
        /// <summary>
        ///　画面項目サイズ調整の基準値 : 幅
        /// </summary>
        protected const float DESIGN_WIDTH = 8;
        #endregion
        #region == フィールド ==

        /// <summary>
        /// 画面項目サイズ調整の結果 : 高さ
        /// </summary>
        protected float _adjustmentHeight = DESIGN_HEIGHT;

        /// <summary>
        /// 画面項目サイズ調整の結果 : 幅
        /// </summary>
        protected float _adjustmentWidth = DESIGN_WIDTH;

        /// <summary>
        /// DPI情報
        /// </summary>
        protected float _DPI = DESIGN_DPI;

        /// <summary>
        /// Owns the MessageManager; Dispose releases it through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public so that callers and derived forms can reach the message definitions set up in
        /// InitializeComponent.
        /// </summary>
        public MessageManager messageManager;
        /// <summary>
        /// Single OK button whose ID, A01OK, is the AcceptButton of every message setting.
        /// </summary>
        private MessageButton messageButton1;
        /// <summary>
        /// Field numbers do not follow message IDs: messageSetting7 carries A99, and
        /// messageSetting8 through messageSetting11 carry A07 to A10.
        /// </summary>
        private MessageSetting messageSetting1;
        private MessageSetting messageSetting2;
        private MessageSetting messageSetting3;
        private MessageSetting messageSetting4;
        private MessageSetting messageSetting5;
        private MessageSetting messageSetting6;
        private MessageSetting messageSetting7;
        private MessageSetting messageSetting8;
        private MessageSetting messageSetting9;
        private MessageSetting messageSetting10;
        private MessageSetting messageSetting11;
        #endregion

        public DialogLoginBase()
        {
            // Must run before the DPI read below, because that read goes through Handle, which
            // creates the window handle.
            InitializeComponent();

            // 設定したDPIをフィールドに格納
            DPI = Graphics.FromHwnd(this.Handle).DpiX;
        }

        /// <summary>
        /// 基準値のDPIと端末DPIを比較した割合
        /// </summary>
        protected float BaseDPISize
        {
            get
            {
                // Example: at 144 DPI this ratio is 1.5.
                return DPI / DESIGN_DPI;
            }
        }

        /// <summary>
        /// 画面項目サイズ調整の結果 : 高さ
        /// </summary>
        protected float AdjustmentHeight
        {
            get { return _adjustmentHeight; }
            set { _adjustmentHeight = value; }
        }

        /// <summary>
        /// 画面項目サイズ調整の結果 : 幅
        /// </summary>
        protected float AdjustmentWidth
        {
            get { return _adjustmentWidth; }
            set { _adjustmentWidth = value; }
        }

        /// <summary>
        /// DPI情報
        /// </summary>
        protected float DPI
        {
            get
            {
                return _DPI;
            }
            set
            {
                // Any exception during the update is swallowed, leaving whichever fields were
                // already assigned.
                try
                {
                    // Assigning the current value skips the recalculation, so an initial 96 keeps
                    // the design sizes set by the field initializers.
                    if (value != _DPI)
                    {
                        // フィールドにDPIを格納
                        _DPI = value;

                        // 画面合わせの基準値かどうか
                        if (_DPI == DESIGN_DPI)
                        {
                            _adjustmentHeight = DESIGN_HEIGHT;
                            _adjustmentWidth = DESIGN_WIDTH;
                        }
                        else
                        {
                            // DPI変更時に画面項目サイズを調整します。
                            _adjustmentHeight = (float)Math.Round((DESIGN_HEIGHT * (_DPI / DESIGN_DPI))) - 1;
                            // Worked example at 144 DPI: height = round(20 × 1.5) − 1 = 29 and
                            // width = round(8 × 1.5) = 12; at 120 DPI they are 24 and 10.
                            _adjustmentWidth = (float)Math.Round(DESIGN_WIDTH * (_DPI / DESIGN_DPI));
                        }
                    }
                }
                catch { }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each MessageSetting pairs an ID with a title, an icon, and main and detail text, and
        /// loads its button list from the form's resources under a key named after the field;
        /// messageButton1 is created with Enable set to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogLoginBase));
            this.messageManager = new MessageManager(this.components);
            this.messageSetting1 = new MessageSetting();
            this.messageSetting2 = new MessageSetting();
            this.messageSetting3 = new MessageSetting();
            this.messageSetting4 = new MessageSetting();
            this.messageSetting5 = new MessageSetting();
            this.messageSetting6 = new MessageSetting();
            this.messageSetting7 = new MessageSetting();
            this.messageSetting8 = new MessageSetting();
            this.messageSetting9 = new MessageSetting();
            this.messageSetting10 = new MessageSetting();
            this.messageSetting11 = new MessageSetting();
            this.messageButton1 = new MessageButton();
            this.SuspendLayout();
            // 
            // messageManager
            // 
            this.messageManager.IsDetailMessageDisp = true;
            this.messageManager.MessageButtons.AddRange(new MessageButton[] {
            this.messageButton1});
            this.messageManager.MessageCheck = false;
            this.messageManager.MessageSettings.AddRange(new MessageSetting[] {
            this.messageSetting1,
            this.messageSetting2,
            this.messageSetting3,
            this.messageSetting4,
            this.messageSetting5,
            this.messageSetting6,
            this.messageSetting7,
            this.messageSetting8,
            this.messageSetting9,
            this.messageSetting10,
            this.messageSetting11});
            // 
            // messageSetting1
            // 
            this.messageSetting1.AcceptButton = "A01OK";
            this.messageSetting1.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting1.Button")));
            this.messageSetting1.CancelButton = "";
            this.messageSetting1.CheckBoxText = "";
            this.messageSetting1.IconType = MessageIconType.Information;
            this.messageSetting1.ID = "A01";
            this.messageSetting1.MessageDetail = "ユーザーID、パスワードをお忘れの方（魔法陣会員サイトにアクセスします）\r\n<0>login/passwordresetform.php";
            this.messageSetting1.MessageMain = "ユーザーIDまたはパスワードに誤りがあります\r\nもう一度、入力し直してください";
            this.messageSetting1.Title = "ログインエラー";
            // 
            // messageSetting2
            // 
            this.messageSetting2.AcceptButton = "A01OK";
            this.messageSetting2.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
            this.messageSetting2.CancelButton = "";
            this.messageSetting2.CheckBoxText = "";
            this.messageSetting2.IconType = MessageIconType.Error;
            this.messageSetting2.ID = "A02";
            this.messageSetting2.MessageDetail = "";
            this.messageSetting2.MessageMain = "自動サインインに失敗しました\r\n再度「サインイン」より処理を行ってください";
            this.messageSetting2.Title = "ログインエラー";
            // 
            // messageSetting3
            // 
            this.messageSetting3.AcceptButton = "A01OK";
            this.messageSetting3.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting3.Button")));
            this.messageSetting3.CancelButton = "";
            this.messageSetting3.CheckBoxText = "";
            this.messageSetting3.IconType = MessageIconType.Error;
            this.messageSetting3.ID = "A03";
            this.messageSetting3.MessageDetail = "";
            this.messageSetting3.MessageMain = "会員サイトにご登録のメールアドレスに問題があります\r\n\r\n会員サイトの管理者に確認してください";
            this.messageSetting3.Title = "二段階認証エラー";
            // 
            // messageSetting4
            // 
            this.messageSetting4.AcceptButton = "A01OK";
            this.messageSetting4.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting4.Button")));
            this.messageSetting4.CancelButton = "";
            this.messageSetting4.CheckBoxText = "";
            this.messageSetting4.IconType = MessageIconType.Information;
            this.messageSetting4.ID = "A04";
            this.messageSetting4.MessageDetail = "";
            this.messageSetting4.MessageMain = "<0>を入力してください";
            this.messageSetting4.Title = "確認";
            // 
            // messageSetting5
            // 
            this.messageSetting5.AcceptButton = "A01OK";
            this.messageSetting5.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting5.Button")));
            this.messageSetting5.CancelButton = "";
            this.messageSetting5.CheckBoxText = "";
            this.messageSetting5.IconType = MessageIconType.Error;
            this.messageSetting5.ID = "A05";
            this.messageSetting5.MessageDetail = "<0>";
            this.messageSetting5.MessageMain = "エラーが発生しました";
            this.messageSetting5.Title = "APIエラー";
            // 
            // messageSetting6
            // 
            this.messageSetting6.AcceptButton = "A01OK";
            this.messageSetting6.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting6.Button")));
            this.messageSetting6.CancelButton = "";
            this.messageSetting6.CheckBoxText = "";
            this.messageSetting6.IconType = MessageIconType.Error;
            this.messageSetting6.ID = "A06";
            this.messageSetting6.MessageDetail = "（考えられる原因）\r\n\u3000・インターネットに接続されていない\r\n\u3000・通信が切断された\r\n\u3000・魔法陣会員サイトがメンテナンス中である";
            this.messageSetting6.MessageMain = "魔法陣会員サイトにアクセスすることができませんでした\r\nしばらく経過した後に再度サインインを行ってください";
            this.messageSetting6.Title = "ネットワークエラー";
            // 
            // messageSetting7
            // 
            this.messageSetting7.AcceptButton = "A01OK";
            this.messageSetting7.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting7.Button")));
            this.messageSetting7.CancelButton = "";
            this.messageSetting7.CheckBoxText = "";
            this.messageSetting7.IconType = MessageIconType.Error;
            this.messageSetting7.ID = "A99";
            this.messageSetting7.MessageDetail = "<0>";
            this.messageSetting7.MessageMain = "エラーが発生しました";
            this.messageSetting7.Title = "エラー";
            // 
            // messageSetting8
            // 
            this.messageSetting8.AcceptButton = "A01OK";
            this.messageSetting8.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting8.Button")));
            this.messageSetting8.CancelButton = "";
            this.messageSetting8.CheckBoxText = "";
            this.messageSetting8.IconType = MessageIconType.Error;
            this.messageSetting8.ID = "A07";
            this.messageSetting8.MessageDetail = "";
            this.messageSetting8.MessageMain = "魔法陣の設定ファイルが別のプロセスで使用されているため、二段階認証済みであることをファイルに保存することができませんでした\r\n\r\n次回サインインを行う時に再度二段階認証を行う必要があります";
            this.messageSetting8.Title = "確認";
            // 
            // messageSetting9
            // 
            this.messageSetting9.AcceptButton = "A01OK";
            this.messageSetting9.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting9.Button")));
            this.messageSetting9.CancelButton = "";
            this.messageSetting9.CheckBoxText = "";
            this.messageSetting9.IconType = MessageIconType.Information;
            this.messageSetting9.ID = "A08";
            this.messageSetting9.MessageDetail = "この事業者のデータが、他の管理グループによって既に魔法陣会員サイトに登録されている場合、マイナンバー\r\nに関する処理を行うことはできません。";
            this.messageSetting9.MessageMain = "他の管理グループによって魔法陣会員サイトに登録されたデータについてはアクセスすることができません";
            this.messageSetting9.Title = "確認";
            // 
            // messageSetting10
            // 
            this.messageSetting10.AcceptButton = "A01OK";
            this.messageSetting10.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting10.Button")));
            this.messageSetting10.CancelButton = "";
            this.messageSetting10.CheckBoxText = "";
            this.messageSetting10.IconType = MessageIconType.Error;
            this.messageSetting10.ID = "A09";
            this.messageSetting10.MessageDetail = "（考えられる原因）\r\n\u3000・インターネットに接続されていない\r\n\u3000・通信が切断された\r\n\u3000・魔法陣会員サイトがメンテナンス中である";
            this.messageSetting10.MessageMain = "魔法陣会員サイトにアクセスすることができませんでした\r\nそのため、帳票にマイナンバーを印刷することはできません\r\n\r\nマイナンバーを印刷するためには、しばらく経過した後に再度サインインを行ってください";
            this.messageSetting10.Title = "ネットワークエラー";
            // 
            // messageSetting11
            // 
            this.messageSetting11.AcceptButton = "A01OK";
            this.messageSetting11.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting11.Button")));
            this.messageSetting11.CancelButton = "";
            this.messageSetting11.CheckBoxText = "";
            this.messageSetting11.IconType = MessageIconType.Error;
            this.messageSetting11.ID = "A10";
            this.messageSetting11.MessageDetail = "";
            this.messageSetting11.MessageMain = "魔法陣の設定ファイルの格納場所又は、設定ファイルにアクセス権限が無いため、二段階認証済みであることをファイルに保存することができませんでした\r\n\r\n次回サインインを行う時に再度二段階認証を行う必要があります";
            this.messageSetting11.Title = "確認";
            // 
            // messageButton1
            // 
            this.messageButton1.Enable = false;
            this.messageButton1.ID = "A01OK";
            this.messageButton1.Text = "&OK";
            this.messageButton1.Tooltip = "";
            // 
            // DialogLoginBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 408);
            this.Name = "DialogLoginBase";
            this.ResumeLayout(false);
        }
    }
}
