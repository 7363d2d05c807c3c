/*
 * Runs the update check as a dialog. After the user confirms on load, it downloads a version file
 * from the server into an "update" folder beside the executable and passes that file to
 * ProgramFiles. If ProgramFiles reports files to fetch, a second WebClient starts, with its events
 * wired to ProgramFiles. StopModeButtonSetting is the one place that maps a MessageType to label
 * text, button captions, dialog results and tooltips, and it records that type in messageType. The
 * button and closing handlers then branch on messageType and on whether _webClient is null. The
 * update folder is deleted when the user leaves from a failure, cancel or up-to-date state, and
 * kept when the completed download is accepted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolTip;
using JalvaTia.Lambda.Athena;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// バージョンチェック画面の管理を行うクラス.
    /// </summary>
    public partial class FormDownload : Form
    {
        /// <summary>
        /// バージョンチェック画面上で表示するメッセージの種類.
        /// </summary>
        [XmlType("MessageType")]
        public enum MessageType
        {
            /// <summary>
            /// The first two values are the in-progress states, and only they leave _webClient set.
            /// StopModeButtonSetting sets _webClient to null for every other value, and
            /// buttonCancel_Click reads that to decide between closing the form and cancelling a
            /// transfer.
            /// </summary>
            バージョン確認中,
            ダウンロード中,
            ネット未接続,
            バージョン確認失敗,
            ダウンロード失敗,
            バージョン確認キャンセル,
            ダウンロードキャンセル,
            すでに最新,
            ダウンロード完了,
        }

        /// <summary>
        /// サーバから更新ファイルの情報を取得するdelegate.
        /// </summary>
        public delegate string InvokeGetVersion(string moduleName_);
        public InvokeGetVersion GetVersion;

        /// <summary>
        /// サーバのダウンロードサイトのURL
        /// </summary>
        private string serverURL = "http://download.example/";

        /// <summary>
        /// サーバのダウンロードサイトのURLを設定、取得するプロパティ.
        /// </summary>
        public string ServerURL
        {
            get
            {
                return serverURL;
            }
            // ProgramFiles receives the serverURL string when InitializeProc runs. Assigning a new
            // value after construction changes only this form's own requests, not the string
            // ProgramFiles already holds.
            set
            {
                // An empty string keeps the current URL. A missing trailing slash is added, so a
                // value ending in "/files" becomes "/files/", and serverURL + VersionXMLFileName
                // then yields ".../files/" followed by the file name, with no joining needed.
                if (value != "")
                {
                    serverURL = value;
                }

                // URLの最後の'/'がない時は追加する
                if (!serverURL.EndsWith("/"))
                {
                    serverURL += "/";
                }

            }
        }

        /// <summary>
        /// ダウンロードしたバージョン情報のデータファイルのパス
        /// </summary>
        private string downloadedVersionUpInfoPath = "";

        /// <summary>
        /// バージョン情報のデータファイル名
        /// </summary>
        private string versionXMLFileName = "";

        /// <summary>
        /// ダウンロードしたバージョン情報のデータファイルのファイル名を設定、取得するプロパティ
        /// </summary>
        public string VersionXMLFileName
        {
            // The same name is used twice: appended to serverURL to form the download URI, and
            // combined with the update folder to form the local target path.
            set
            {
                versionXMLFileName = value;
            }
            get
            {
                return versionXMLFileName;
            }
        }

        /// <summary>
        /// アップデートファイルがあるフォルダ.
        /// </summary>
        private string downloadSystemPath = "";

        /// <summary>
        /// 魔法陣のシステムファイルがあるフォルダ.
        /// </summary>
        private string systemPath = "";

        /// <summary>
        /// ダウンロードした、最新バージョンファイルの情報が入っている<c>VersionXMLファイル</c>がダウンロードできたかどうかを判定するフラグ.
        /// </summary>
        private bool isVersionXMLDownloaded;

        /// <summary>
        /// 各実行ファイルや言語リソースファイルやデータファイルの情報関連のインスタンス.
        /// </summary>
        private ProgramFiles programFiles;

        /// <summary>
        /// <c>programFiles</c>を取得するプロパティ.
        /// </summary>
        public ProgramFiles ProgramFiles
        {
            // A replacement assigned here is the instance that the completion handler and
            // ProgramFilesDownloadProc use from then on.
            get { return programFiles; }
            set { programFiles = value; }
        }

        /// <summary>
        /// 魔法陣作成時は<c>true</c>.
        /// </summary>
        private bool isAthena;

        /// <summary>
        /// <c>isAthena</c>を設定、取得するプロパティ.
        /// </summary>
        public bool IsAthena
        {
            get
            {
                return isAthena;
            }
            set
            {
                isAthena = value;
            }
        }

        /// <summary>
        /// 製品種類.
        /// </summary>
        private ProductType productType;

        /// <summary>
        /// インターネット接続へのプロキシサーバを使う場合は<c>true</c>.
        /// </summary>
        private bool isUseProxyServer;

        /// <summary>
        /// Tooltipを表示させる時は<c>true</c>.
        /// </summary>
        private bool isTooltipShow;

        /// <summary>
        /// プロキシ認証用のユーザー名.
        /// </summary>
        private string proxyUserName = "";

        /// <summary>
        /// プロキシ認証用のパスワード.
        /// </summary>
        private string proxyPassword = "";

        /// <summary>
        /// WebClientクラスのインスタンス.
        /// </summary>
        private WebClient _webClient;

        /// <summary>
        /// 現在のメッセージのタイプ.
        /// </summary>
        private MessageType messageType;

        /// <summary>
        /// デフォルトコンストラクタ.
        /// </summary>
        public FormDownload()
        {
            InitializeComponent();

            // productType, serverURL and isUseProxyServer keep their field defaults here. The
            // header colors therefore come from the default ProductType value, and downloads go
            // out without a proxy.
            InitializeProc();
        }

        /// <summary>
        /// オーバーロードコンストラクタ.
        /// </summary>
        public FormDownload(string serverURL_, ProductType product_, bool isTooltipShow_, bool isUseProxyServer_)
        {
            InitializeComponent();

            // This assignment must come before InitializeProc, which passes serverURL into the
            // ProgramFiles constructor. Set afterwards, the value would never reach that instance.
            ServerURL = serverURL_;

            productType = product_;

            isTooltipShow = isTooltipShow_;

            isUseProxyServer = isUseProxyServer_;

            // Runs last so that the header colors and ProgramFiles see the product type and URL
            // assigned above.
            InitializeProc();

        }

        /// <summary>
        /// 初期化を行う.
        /// </summary>
        public void InitializeProc()
        {
            // 画面上部のラベルの色を製品種類に合わせて設定
            ultraLabel1.Appearance.BackColor = CommonUtility.GetMainColor(productType);
            // Both gradient colors of the header label are chosen from productType, replacing the
            // fixed dark red set in InitializeComponent.
            ultraLabel1.Appearance.BackColor2 = CommonUtility.GetSubColor(productType);

            // マジックの実行ファイルがあるフォルダを取得する
            systemPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            // マジックのアップデートデータを格納するフォルダを取得する
            downloadSystemPath = Path.Combine(systemPath, "update");

            // インスタンス化
            programFiles = new ProgramFiles(this, ultraGrid1, ultraProgressBarTotal, serverURL, systemPath, downloadSystemPath);
        }

        /// <summary>
        /// バージョンチェック画面ロード時の各種処理を行います.
        /// </summary>
        private void FormDownload_Load(object sender, EventArgs e)
        {
            // The confirmation dialog returns the ID of the button that was pressed. Only the OK
            // button ID starts the check; any other result closes the form during its own Load.
            if (messageManager1.MessageShow("VM01") == "VM01OK")
            {
                // インターネット接続の最新のバージョンのチェック開始
                versionXMLDownloadProc();
            }
            else
            {
                // Closing here goes through FormDownload_FormClosing. messageType is still its
                // default at this point, so that handler deletes the update folder.
                Close();
            }
        }

        /// <summary>
        /// バージョンチェック画面上で表示するグリッドコントロール画面の表示を初期化します.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // System-defined colors are used wherever possible so that the grid
            // will look consistent with the rest of the grids in the application.
            // User-defined colors will not be automatically updated when the 
            // user changes his or her color preferences.

            // Color the grid will have if the developer has not set explicit
            // colors in a customization
            this.ultraGrid1.DisplayLayout.Appearance.BorderColor = SystemColors.InactiveCaption;
            // Extend the last column to fill the grid
            this.ultraGrid1.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            // Border style of unmerged cells
            this.ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;

            // Appearance of the GroupBy box in normal state (i.e. not a drag-over state)
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance.BackColor = SystemColors.ActiveBorder;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance.BackColor2 = SystemColors.ControlDark;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance.BorderColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance.ForeColor = SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance.BackColor = SystemColors.ControlLightLight;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance.BackColor2 = SystemColors.Control;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance.BackGradientStyle = GradientStyle.Horizontal;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance.ForeColor = SystemColors.GrayText;

            // Appearance of the active cell in unselected rows
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance.BackColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance.ForeColor = SystemColors.ControlText;

            // Appearance of the active row
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.White;
            // These values replace the dark gradient given to the active row in
            // InitializeComponent, so an active row looks the same as any other row.
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance.BackColor2 = Color.White;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance.BackGradientStyle = GradientStyle.Default;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance.ForeColor = Color.Black;

            // Specify default settings for all columns
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            // AllowUpdate False keeps every cell read-only, even though the click action
            // configured in InitializeComponent is EditAndSelectText.
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance.BackColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance.BorderColor = Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance.TextTrimming = TextTrimming.EllipsisCharacter;

            // Appearance of the group rows
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance.BackColor = SystemColors.Control;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = SystemColors.ControlDark;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance.BackGradientAlignment = GradientAlignment.Element;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = GradientStyle.Horizontal;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance.BorderColor = SystemColors.Window;

            // Appearance of rows the mouse is hovering over in unselected rows
            this.ultraGrid1.DisplayLayout.Override.HotTrackRowAppearance.BackColor = Color.White;
            // Hot-tracked rows are also reset to plain white and black, overriding the orange
            // gradient from InitializeComponent.
            this.ultraGrid1.DisplayLayout.Override.HotTrackRowAppearance.BackColor2 = Color.White;
            this.ultraGrid1.DisplayLayout.Override.HotTrackRowAppearance.BackGradientStyle = GradientStyle.Default;
            this.ultraGrid1.DisplayLayout.Override.HotTrackRowAppearance.ForeColor = Color.Black;

            // Alternate row appearance for non-selected rows
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.Empty;

            // Appearance of rows in the grid
            this.ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance.BorderColor = Color.Silver;

            // Fixed row sizing
            this.ultraGrid1.DisplayLayout.Override.RowSizing = RowSizing.Fixed;

            // Appearance of selected rows
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.BackColor = Color.White;
            // Selected rows get the same neutral look, so extended row selection shows no
            // highlight color.
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.BackColor2 = Color.White;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.BackGradientStyle = GradientStyle.Default;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.ForeColor = Color.Black;

            // Appearance of the template add-row
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance.BackColor = SystemColors.ControlLight;


            // InitializeComponent assigns ultraProgressBarIndi as the editor of the 進行状況 column,
            // so each cell there is drawn as a progress bar. A transparent themed alpha lets the
            // fill colors set below show through.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["進行状況"].CellAppearance.ThemedElementAlpha = Alpha.Transparent;

            // These fill colors belong to the shared editor bar, so they apply to every progress
            // cell in the grid.
            ultraProgressBarIndi.FillAppearance.BackColor = Color.LimeGreen;
            ultraProgressBarIndi.FillAppearance.BackColor2 = Color.ForestGreen;
            ultraProgressBarIndi.FillAppearance.BackGradientStyle = GradientStyle.VerticalWithGlassTop50;
            ultraProgressBarIndi.FillAppearance.ForeColor = Color.White;

        }

        /// <summary>
        /// バージョン確認の画面上で表示する文章、各ボタンの状態、種類を切り替えます.
        /// </summary>
        public void StopModeButtonSetting(MessageType messageType_)
        {
            // The state is stored first because buttonCancel_Click, buttonRetry_Click and
            // FormDownload_FormClosing all branch on it later.
            messageType = messageType_;

            // The tooltip objects for both buttons are fetched once and then edited per state. The
            // title and enablement code at the end of the method applies to both in every case.
            UltraToolTipInfo ctmCancel = ultraToolTipManager1.GetUltraToolTip(buttonCancel);
            UltraToolTipInfo ctmRetry = ultraToolTipManager1.GetUltraToolTip(buttonRetry);

            // 閉じるボタンの設定
            buttonCancel.Visible = true;
            // This reset is needed on every call because the ダウンロード完了 case moves the Escape key to
            // buttonRetry. Without the reset, Escape would stay on buttonRetry after a retry.
            CancelButton = buttonCancel;
            // メッセージの状態に応じた文章・ボタンの設定
            switch (messageType)
            {
                case MessageType.バージョン確認中:
                    // バージョン確認中
                    labelMessageMain.Text = "インターネットで最新バージョンを確認中．．．";
                    labelMessageDetail.Text = "";
                    buttonCancel.Text = "キャンセル";
                    // DialogResult None stops a click from ending the dialog, so
                    // buttonCancel_Click can cancel the transfer instead and the form stays open
                    // to show the cancelled state.
                    buttonCancel.DialogResult = DialogResult.None;
                    buttonRetry.Visible = false;
                    ctmCancel.ToolTipText = "最新バージョンの確認を中断します";
                    break;
                case MessageType.ダウンロード中:
                    // ダウンロード中
                    labelMessageMain.Text = "プログラムをダウンロード中．．．";
                    labelMessageDetail.Text = "";
                    buttonCancel.Text = "キャンセル";
                    buttonCancel.DialogResult = DialogResult.None;
                    buttonRetry.Visible = false;
                    ctmCancel.ToolTipText = "プログラムのダウンロードを中断します";
                    break;
                case MessageType.ネット未接続:
                    // インターネットに接続されていない
                    _webClient = null;
                    // Like every terminal state below, this case clears _webClient, so a later
                    // click on buttonCancel closes the form instead of calling CancelAsync.
                    labelMessageMain.Text = "ネットワークに接続されていません";
                    labelMessageDetail.Text = "" +
                        "現在コンピュータはネットワークに接続されていません。" + Environment.NewLine +
                        "バージョン確認を行うにはネットワークに接続した状態にしてから「再試行」を押してください。" + Environment.NewLine +
                        "バージョン確認を行わない場合は「閉じる」を押してください。";
                    buttonCancel.Text = "閉じる(&C)";
                    // In failure and cancel states the button carries DialogResult.Cancel, so a
                    // click ends the dialog with Cancel. FormDownload_FormClosing then deletes the
                    // update folder.
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;
                    ctmCancel.ToolTipText = "バージョンチェックをせずにこのまま魔法陣を起動します";
                    ctmRetry.ToolTipText = "再度最新バージョンの確認を行います";
                    break;
                case MessageType.バージョン確認失敗:
                    // 接続失敗
                    _webClient = null;
                    labelMessageMain.Text = "サーバーに接続できなかったため、最新バージョンの情報を取得できませんでした";
                    labelMessageDetail.Text = "" +
                        "インターネットに接続できているにもかかわらずこのメッセージが出る場合は、ウィルスチェックソフト、" + Environment.NewLine +
                        "ファイアウォールソフト等のセキュリティーソフトウェアによって接続がブロックされていると思われます。" + Environment.NewLine +
                        "魔法陣がインターネットに接続できるようにそれらのソフトの設定を変更してください。" + Environment.NewLine +
                        "なお設定方法に関してはお使いのセキュリティソフトウェアメーカーにお問い合わせください。";
                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;
                    ctmCancel.ToolTipText = "バージョンチェックをせずにこのまま魔法陣を起動します";
                    ctmRetry.ToolTipText = "再度最新バージョンの確認を行います";
                    break;
                case MessageType.ダウンロード失敗:
                    _webClient = null;
                    labelMessageMain.Text = "プログラムのダウンロードに失敗しました";
                    labelMessageDetail.Text = "" +
                        "バージョンアップは正常に完了していません。インターネットの接続状態を確認してください。" + Environment.NewLine +
                        "バージョンアップせずに、このまま魔法陣を起動するには「閉じる」を、" + Environment.NewLine +
                        "再度ダウンロードを行うには「再試行」を押してください。";
                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;
                    ctmCancel.ToolTipText = "最新のプログラムをダウンロードせずにこのまま魔法陣を起動します";
                    ctmRetry.ToolTipText = "再度プログラムのダウンロードを行います";
                    break;
                case MessageType.バージョン確認キャンセル:
                    _webClient = null;
                    labelMessageMain.Text = "バージョン確認をキャンセルしました";
                    labelMessageDetail.Text = "" +
                    "バージョンアップはまだ正常に完了していません。" + Environment.NewLine +
                    "バージョンアップせずに、このまま魔法陣を起動するには「閉じる」を、" + Environment.NewLine +
                    "再度最新バージョンの確認を行うには「再試行」を押してください。";
                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;
                    ctmCancel.ToolTipText = "バージョンチェックをせずにこのまま魔法陣を起動します";
                    ctmRetry.ToolTipText = "再度最新バージョンの確認を行います";
                    break;
                case MessageType.ダウンロードキャンセル:
                    _webClient = null;
                    labelMessageMain.Text = "プログラムのダウンロードをキャンセルしました";
                    labelMessageDetail.Text = "" +
                    "バージョンアップはまだ正常に完了していません。" + Environment.NewLine +
                    "バージョンアップせずに、このまま魔法陣を起動するには「閉じる」を、" + Environment.NewLine +
                    "再度ダウンロードを行うには「再試行」を押してください。";
                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;
                    ctmCancel.ToolTipText = "最新のプログラムをダウンロードせずにこのまま魔法陣を起動します";
                    ctmRetry.ToolTipText = "再度プログラムのダウンロードを行います";
                    break;
                case MessageType.すでに最新:
                    _webClient = null;
                    labelMessageMain.Text = "新しいプログラムはありませんでした";
                    labelMessageDetail.Text = "";
                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Visible = false;
                    ctmCancel.ToolTipText = "魔法陣を起動します";
                    break;
                case MessageType.ダウンロード完了:
                    _webClient = null;
                    labelMessageMain.Text = "プログラムのダウンロードが完了しました";
                    labelMessageDetail.Text = "「アップデート」のボタンを押してアップデートを開始してください。" + Environment.NewLine + "ただし、アップデートは管理者ユーザーでないと実行できません。管理者ユーザーでない場合は、" + Environment.NewLine + "「閉じる」を押して、管理者ユーザーでログインしなおしてアップデートを行って下さい。";
                    // In this state buttonCancel means "start the update" and ends the dialog with
                    // OK, which tells FormDownload_FormClosing to skip its deletion and
                    // confirmation.
                    buttonCancel.Text = "アップデート";
                    buttonCancel.DialogResult = DialogResult.OK;
                    ctmCancel.ToolTipText = "アップデートを開始します";
                    buttonRetry.Visible = true;
                    buttonRetry.Text = "閉じる(&C)";
                    ctmRetry.ToolTipText = "アップデートをキャンセルします";
                    // Escape now triggers buttonRetry, which here is labelled close.
                    // buttonRetry_Click then asks for confirmation through VM03 before giving up
                    // the downloaded files.
                    CancelButton = buttonRetry;
                    break;
            }

            // ToolTipの設定
            ctmCancel.ToolTipTitle = buttonCancel.Text.Replace("&", "");
            ctmRetry.ToolTipTitle = buttonRetry.Text.Replace("&", "");
            // Both tooltips follow the isTooltipShow flag passed to the overloaded constructor.
            // They stay disabled for the default constructor.
            ctmCancel.Enabled = isTooltipShow ? DefaultableBoolean.True : DefaultableBoolean.False;
            ctmRetry.Enabled = ctmCancel.Enabled;
        }

        /// <summary>
        /// 魔法陣のバージョンアップファイルがあるサーバーとの接続処理を行う.
        /// </summary>
        private void versionXMLDownloadProc()
        {
            // Every failure in this method ends in a terminal state through one of the two catch
            // blocks, so the user always gets a retry button instead of an exception.
            try
            {
                // 接続成功後は再度データソースにバインドする必要があるためそのためにクリア
                ultraDataSource2.Rows.Clear();

                // ネットワークに接続されていない場合
                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    // Throwing LambdaException sends the offline case to its own catch and the
                    // ネット未接続 message. That catch must come before the general Exception catch,
                    // which reports a server failure.
                    throw new LambdaException("");
                }

                // A new client is created on every attempt. Handlers are therefore never added
                // twice to the same instance, and a retry replaces the client that
                // StopModeButtonSetting may already have nulled.
                _webClient = new WebClient();

                // プロキシサーバを使用しない設定でも、デフォルト設定では起動するPCの「IE」「インターネットオプション」にプロキシの記述がある場合は
                // プロキシ経由でインターネットに接続しようとするので、それを回避する
                _webClient.Proxy = isUseProxyServer ? WebRequest.GetSystemWebProxy() : null;

                // プロキシ認証に渡すユーザー名・パスワードの設定
                if (isUseProxyServer)
                {
                    // proxyUserName and proxyPassword start empty and are filled only by the proxy
                    // dialog in the completion handler. The first attempt therefore sends empty
                    // credentials.
                    _webClient.Proxy.Credentials = new NetworkCredential(proxyUserName, proxyPassword);
                }

                // ダウンロード完了時のイベントハンドラ登録
                _webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(downloadClient_DownloadFileCompleted);
                // ダウンロード中のイベントハンドラ登録
                _webClient.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(downloadClient_DownloadProgressChanged);

                // アップデート用フォルダがなければ作成
                DirectoryInfo di = new DirectoryInfo(downloadSystemPath);
                // The folder is created on demand because the version file is written into it, and
                // UpdateDirectoryDelete may have removed it on an earlier exit.
                if (!di.Exists)
                {
                    di.Create();
                }

                // ダウンロードしたバージョン情報のデータファイルのファイル名
                downloadedVersionUpInfoPath = Path.Combine(downloadSystemPath, VersionXMLFileName);

                // サーバーからバージョンアップするかどうか判別するためのファイル(データファイル)をダウンロード開始
                _webClient.DownloadFileAsync(
                    new Uri(serverURL + VersionXMLFileName),
                    downloadedVersionUpInfoPath
                    );

                // バージョンチェック中にする
                StopModeButtonSetting(MessageType.バージョン確認中);
            }
            catch (LambdaException)
            {
                // ネットに接続されていなかったら例外が発生する
                StopModeButtonSetting(MessageType.ネット未接続);
            }
            catch (Exception)
            {
                // Any other failure, such as a malformed URI or an I/O error while creating the
                // folder, lands here. The state is set here, after DownloadFileAsync, so a failed
                // start replaces the in-progress state instead of being overwritten by it.
                StopModeButtonSetting(MessageType.バージョン確認失敗);
            }
        }

        /// <summary>
        /// バージョンアップファイルのデータファイルのダウンロード完了時の処理を行う.
        /// </summary>
        private void downloadClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // There are three outcomes: an error, a cancellation started by CancelAsync in
            // buttonCancel_Click or FormDownload_FormClosing, or a finished file. The error branch
            // is checked first.
            if (e.Error != null)
            {
                if (e.Error is WebException)
                {
                    WebException webEx = e.Error as WebException;
                    if (webEx.Status == WebExceptionStatus.ProtocolError)
                    {
                        // This cast applies to the ProtocolError status, where the response is an
                        // HTTP response. Only status 407 leads to the credential dialog; other
                        // HTTP codes only show a message.
                        if (((HttpWebResponse)webEx.Response).StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                        {
                            // HTTPエラーステータスが「プロキシ認証が必要」の場合
                            // 過去のユーザー名が入っている場合は認証エラーとしてメッセージを表示します。
                            if (proxyUserName != "")
                            {
                                // 認証エラーが発生
                                AuthenticateErrorMessage();
                            }
                            // プロキシサーバーの認証用のユーザー名・パスワードを入力するダイアログを表示
                            using (var fp = new DialogProxyPassword())
                            {
                                // The dialog is pre-filled with the last user name but always
                                // starts with an empty password.
                                fp.UserName = proxyUserName;
                                fp.Password = "";
                                // OK retries at once with the entered credentials. Cancel just
                                // gives up. Any other result first shows the authentication error,
                                // then gives up.
                                DialogResult dr = fp.ShowDialog();
                                if (dr == DialogResult.OK)
                                {
                                    // 入力されたユーザー名・パスワードで再接続
                                    proxyUserName = fp.UserName;
                                    proxyPassword = fp.Password;
                                    // The return skips both the failure state and the file
                                    // deletion below. The new attempt owns the same local path and
                                    // sets its own in-progress state.
                                    versionXMLDownloadProc();
                                    return;
                                }
                                if (dr != DialogResult.Cancel)
                                {
                                    // 認証エラーが発生
                                    AuthenticateErrorMessage();
                                }
                                // Clearing the name means that the next 407 after a retry from the
                                // failure screen does not show the "authentication failed" message
                                // before the dialog.
                                proxyUserName = "";
                            }
                        }
                        else
                        {
                            // それ以外のHTTPエラーは単にメッセージ表示
                            MessageManager.SimpleMessageShow(
                                "接続エラー",
                                "インターネットの接続でエラーが発生しました",
                                "インターネットの接続でエラーが発生したため、アップデートプログラムの確認ができませんでした" + Environment.NewLine + Environment.NewLine + e.Error.Message,
                                "UM02",
                                MessageIconType.エラー);
                        }
                    }
                }
                // Every error path that does not retry ends here, including web errors other than
                // ProtocolError and errors that are not WebException at all.
                StopModeButtonSetting(MessageType.バージョン確認失敗);
            }
            else if (e.Cancelled == true)
            {
                // Cancelled is reached after CancelAsync. The form stays open in a state that
                // offers retry and close.
                StopModeButtonSetting(MessageType.バージョン確認キャンセル);
            }
            else
            {
                // バージョン情報のデータファイルのダウンロード完了
                isVersionXMLDownloaded = true;
                // Any exception from handing over the file, measuring columns or starting the
                // program download shows the download-failure state instead of the version-check
                // failure state.
                try
                {
                    // ダウンロード中はグリッドと列幅調整が変になることがあるため、ロック
                    ultraGrid1.BeginUpdate();
                    // The inner try/finally makes sure EndUpdate runs even if the assignment
                    // throws, so the grid is never left with painting suspended.
                    try
                    {
                        // 最新のバージョンアップファイル情報の入った、バージョン情報ファイルのパスを設定
                        programFiles.VersionUpInfomationFile = downloadedVersionUpInfoPath;

                        // 各列の幅を表示中の行に合わせて調整
                        foreach (var column in ultraGrid1.DisplayLayout.Bands[0].Columns)
                        {
                            // Widths are measured after the version-file path is given to
                            // ProgramFiles and before painting resumes, and only the rows
                            // currently visible are measured.
                            column.Width = column.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
                        }
                    }
                    finally
                    {
                        // Painting resumes here, before any decision about downloading programs is
                        // made.
                        ultraGrid1.EndUpdate();
                    }

                    // ダウンロードするファイルが1つでもあったらプログラムダウンロード実行
                    if (programFiles.IsNeedDownloadFiles)
                    {
                        // プログラムのダウンロード開始
                        ProgramFilesDownloadProc();
                    }
                    else
                    {
                        // ダウンロードするものがない=最新なのでアップデート完了
                        StopModeButtonSetting(MessageType.すでに最新);
                    }
                }
                catch (Exception)
                {
                    StopModeButtonSetting(MessageType.ダウンロード失敗);
                }
            }

            // バージョン情報のデータファイル削除
            try
            {
                // The version file is deleted after every outcome except the proxy retry, which
                // returns earlier. A missing file raises nothing, and any other delete error is
                // ignored.
                File.Delete(downloadedVersionUpInfoPath);
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// 認証エラーを表示する.
        /// </summary>
        private void AuthenticateErrorMessage()
        {
            // 一度入力したのに認証エラーの場合はいったんエラーメッセージ表示
            MessageManager.SimpleMessageShow(
                "認証エラー",
                "ユーザー認証に失敗しました" + Environment.NewLine + "ユーザー名・パスワードの入力を確認してください",
                "ご使用のプロキシサーバーはユーザー認証が必要です。",
                "UM01",
                MessageIconType.エラー
                );
        }

        /// <summary>
        /// プログラムのダウンロード処理を行う.
        /// </summary>
        private void ProgramFilesDownloadProc()
        {
            // ダウンロード処理
            try
            {
                // ダウンロード中にエラーが起きた時のためにダウンロードに成功フラグを立てる
                programFiles.IsDownloadSuccess = true;

                // This creates a new client for the program files. It replaces the version-file
                // client, and its completion and progress events are wired to ProgramFiles instead
                // of this form.
                _webClient = new WebClient();

                // プロキシサーバを使用しない設定でも、デフォルト設定では起動するPCの「IE」「インターネットオプション」にプロキシの記述がある場合は
                // プロキシ経由でインターネットに接続しようとするので、それを回避する
                _webClient.Proxy = isUseProxyServer ? WebRequest.GetSystemWebProxy() : null;

                // プロキシ認証に渡すユーザー名・パスワードの設定
                if (isUseProxyServer)
                {
                    // The credentials that worked for the version file, including any entered in
                    // the proxy dialog, are reused here.
                    _webClient.Proxy.Credentials = new NetworkCredential(proxyUserName, proxyPassword);
                }

                // ダウンロード完了時のイベントハンドラ登録
                _webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(programFiles.programFile_DownloadFileCompleted);
                // ダウンロード中のイベントハンドラ登録
                _webClient.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(programFiles.programFiles_DownloadProgressChanged);

                // The in-progress state is set before DownloadStart, so an exception thrown by
                // DownloadStart still replaces it with the download-failure state.
                StopModeButtonSetting(MessageType.ダウンロード中);

                // The live client is passed to ProgramFiles. Because _webClient still refers to
                // it, buttonCancel_Click and FormDownload_FormClosing can cancel the program
                // transfer.
                programFiles.DownloadStart(_webClient);
            }
            catch (Exception)
            {
                // Only failures while setting up or calling DownloadStart are caught here. The
                // final result of the transfer is reported through programFilesDownloadComplete.
                StopModeButtonSetting(MessageType.ダウンロード失敗);
            }
        }

        /// <summary>
        /// 各ファイルのダウンロードが完了した時の処理を行う.
        /// </summary>
        public void programFilesDownloadComplete()
        {
            // The total bar is forced to full before the state is chosen, so it reads 100 even
            // when the result is a failure.
            ultraProgressBarTotal.Value = 100;

            // ProgramFilesDownloadProc sets IsDownloadSuccess to true before the transfer starts.
            // Only a change to false made during the transfer turns the result into the
            // download-failure state.
            if (programFiles.IsDownloadSuccess)
            {
                // ダウンロードが終わったらダウンロードが完了したメッセージにする
                StopModeButtonSetting(MessageType.ダウンロード完了);
            }
            else
            {
                // 途中でエラーが起きていたらダウンロード失敗
                StopModeButtonSetting(MessageType.ダウンロード失敗);
            }
        }

        /// <summary>
        /// プログラムのダウンロード中のイベント処理を行う.
        /// </summary>
        private void downloadClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// ダウンロードしたアップデートデータを格納しているフォルダを削除します.
        /// </summary>
        private void UpdateDirectoryDelete()
        {
            // Deletes the update folder and everything in it recursively. A missing folder or a
            // locked file is ignored, so callers can run this in any state.
            try
            {
                // アップデート用のフォルダを削除
                Directory.Delete(downloadSystemPath, true);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 「キャンセル」ボタン、「アップデート」、「閉じる」ボタンを押した時の処理を行う.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // アップデートを中断した時はダウンロードしたアップデートデータを削除する
            bool isUpDataDirectoryDelete = sender == buttonRetry;
            // The sender is buttonRetry only when buttonRetry_Click or FormDownload_FormClosing
            // passes it after the user answers yes to VM03. Setting DialogResult to OK then makes
            // FormDownload_FormClosing skip its own prompt and deletion.
            if (sender == buttonRetry)
            {
                // アップデートのキャンセルが確認された時の処理

                DialogResult = DialogResult.OK;
            }

            // These five states have nothing to install, so closing from them removes downloaded
            // data. In ダウンロード完了, a click on buttonCancel (アップデート) keeps the folder.
            switch (messageType)
            {
                case MessageType.バージョン確認失敗:
                case MessageType.ダウンロード失敗:
                case MessageType.バージョン確認キャンセル:
                case MessageType.ダウンロードキャンセル:
                case MessageType.すでに最新:
                    isUpDataDirectoryDelete = true;
                    break;
                default:
                    break;
            }

            // バージョンチェック画面で閉じるボタンを押した時の処理
            if (isUpDataDirectoryDelete)
            {
                // ダウンロードしたアップデートデータを格納しているフォルダを削除
                UpdateDirectoryDelete();
            }

            // フォームを閉じる
            if (_webClient == null)
            {
                // A null client means a terminal state. For example, after すでに最新 the folder is
                // deleted above and the form closes here.
                Close();
            }
            else
            {
                // During バージョン確認中 the click only cancels. The completion handler then switches to
                // バージョン確認キャンセル and the form stays open. During ダウンロード中 the cancellation reaches
                // the handlers of ProgramFiles.
                _webClient.CancelAsync();
            }
        }

        /// <summary>
        /// 「キャンセル」ボタン、「再試行」ボタンを押した時の処理を行う.
        /// </summary>
        private void buttonRetry_Click(object sender, EventArgs e)
        {
            // Only in ダウンロード完了 is this button labelled close. In every other state where it is
            // visible, it means retry.
            if (messageType == MessageType.ダウンロード完了)
            {
                // Yes routes through buttonCancel_Click with buttonRetry as sender, which sets OK,
                // deletes the update folder and closes.
                if (messageManager1.MessageShow("VM03") == "VM03Yes")
                {
                    buttonCancel_Click(buttonRetry, null);
                }
                else
                {
                    // No resets the result to None, so the user stays on the completed-download
                    // screen.
                    DialogResult = DialogResult.None;
                }
            }
            else
            {
                // アップデート画面で再実行ボタンを押した時は、バージョンチェック中に戻す
                StopModeButtonSetting(MessageType.バージョン確認中);

                // バージョンチェック開始
                versionXMLDownloadProc();
            }

        }

        /// <summary>
        /// バージョンチェック画面のリサイズが終了した時の処理を行う.
        /// </summary>
        private void FormDownload_ResizeEnd(object sender, EventArgs e)
        {
            // フォームのサイズ調整
            CommonUtility.FormSizeAdjust(this);
        }

        /// <summary>
        /// バージョンチェック画面を閉じようとした時の処理を行う.
        /// </summary>
        private void FormDownload_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A transfer still running is cancelled first, so no completion handler keeps working
            // on a form that is closing.
            if (_webClient != null)
            {
                _webClient.CancelAsync();
            };

            // An OK result means the user either accepted the update or already confirmed
            // cancelling it in buttonCancel_Click. In both cases nothing more is asked or deleted
            // here.
            if (DialogResult != DialogResult.OK)
            {
                // Closing the window from the completed state asks the same VM03 question as the
                // close button, so downloaded files are not dropped without confirmation.
                if (messageType == MessageType.ダウンロード完了)
                {
                    if (messageManager1.MessageShow("VM03") == "VM03Yes")
                    {
                        buttonCancel_Click(buttonRetry, null);
                    }
                    else
                    {
                        // Answering no resets the result to None and leaves the update folder in
                        // place.
                        DialogResult = DialogResult.None;
                    }
                }
                else
                {
                    // ダウンロードしたアップデートデータを格納しているフォルダを削除
                    UpdateDirectoryDelete();
                }
            }
        }

    }
}
