using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// HTWizardウィザードの基本となるUserControl
	/// </summary>
	public partial class UserControlWizardBase : UserControl
	{
		/// <summary>
		/// メッセージマネージャ
		/// </summary>
		private JalvaTia.VelsaLia.MessageManager messageMan;

		public UserControlWizardBase()
		{
			InitializeComponent();
		}

		/// <summary>
		/// メッセージマネージャ
		/// </summary>
		[Browsable(false)]
		public JalvaTia.VelsaLia.MessageManager MessageMan
		{
			get
			{
				return messageMan;
			}
			set
			{
				messageMan = value;
			}
		}

		/// <summary>
		/// 画面下部のメッセージ表示部に表示する文字列
		/// </summary>
		public string MessageString
		{
			get
			{
				return messageString;
			}
			set
			{
				messageString = value;
			}
		}
		/// <summary>
		/// Starts empty rather than null, so the message area can show it without a null check.
		/// </summary>
		private string messageString = "";

		/// <summary>
		/// ボタンの初期設定を行う
		/// </summary>
		/// <param name="button_">ボタン</param>
		/// <param name="toolTipInfo_">ツールチップ</param>
		/// <param name="visible_">表示・非表示</param>
		/// <param name="title_">ボタンタイトルテキスト</param>
		/// <param name="toolTipTitle_">ツールチップタイトル</param>
		/// <param name="toolTipText_">ツールチップ文字列</param>
		protected void ButtonSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_, bool visible_, string title_, string toolTipTitle_, string toolTipText_)
		{
			// Every button setup routes through here, so visibility and caption are always applied
			// even when the tooltip is null; a null tooltip only skips the title and text.
			button_.Visible = visible_;
			button_.Text = title_;

			// The tooltip is optional; without this check a caller with no tooltip for the button
			// would throw.
			if (toolTipInfo_ != null)
			{
				toolTipInfo_.ToolTipTitle = toolTipTitle_;
				toolTipInfo_.ToolTipText = toolTipText_;
			}
		}

		/// <summary>
		/// 次へボタンの初期設定を行う
		/// </summary>
		/// <param name="button_">ボタン</param>
		/// <param name="toolTipInfo_">ツールチップ</param>
		virtual public void ButtonNextSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
		{
			// The "(&N)" in the caption makes N the keyboard access key; the tooltip text is set
			// apart from the caption because it may differ.
			ButtonSetting(button_, toolTipInfo_, true, "次へ(&N)", "次へ", "次のステップへ進みます");
		}

		/// <summary>
		/// 戻るボタンの初期設定を行う
		/// </summary>
		/// <param name="button_">ボタン</param>
		/// <param name="toolTipInfo_">ツールチップ</param>
		virtual public void ButtonBackSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
		{
			ButtonSetting(button_, toolTipInfo_, true, "戻る(&B)", "戻る", "１つ前のステップに戻ります");
		}

		/// <summary>
		/// キャンセルボタンの初期設定を行う
		/// </summary>
		/// <param name="button_">ボタン</param>
		/// <param name="toolTipInfo_">ツールチップ</param>
		virtual public void ButtonCancelSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
		{
			ButtonSetting(button_, toolTipInfo_, true, "キャンセル", "キャンセル", "画面を閉じます");
		}

		/// <summary>
		/// フィルタボタンの初期設定を行う
		/// </summary>
		/// <param name="button_">ボタン</param>
		/// <param name="toolTipInfo_">ツールチップ</param>
		virtual public void ButtonFilterSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
		{
			ButtonSetting(button_, toolTipInfo_, true, "フィルタ(&I)", "フィルタ", "データリスト表示にフィルタを適用します");
		}

		/// <summary>
		/// 表示設定ボタンの初期設定を行う
		/// </summary>
		/// <param name="button_">ボタン</param>
		/// <param name="toolTipInfo_">ツールチップ</param>
		virtual public void ButtonColSettingSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
		{
			ButtonSetting(button_, toolTipInfo_, true, "表示設定(&V)", "表示設定", "列の表示のON/OFF設定を行います");
		}

		/// <summary>
		/// ログ表示ボタンの初期設定を行う
		/// </summary>
		/// <param name="button_">ボタン</param>
		/// <param name="toolTipInfo_">ツールチップ</param>
		virtual public void ButtonLogSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
		{
			// The base shows the log button; a step that has no log overrides this and passes
			// false for visibility.
			ButtonSetting(button_, toolTipInfo_, true, "ログ表示(&L)", "ログ表示", "バックアップ・リストアのログを表示します");
		}

		/// <summary>
		/// ラジオボタンの状態よって、移動する先のコントロールを決定
		/// </summary>
		/// <param name="forward_">前進・後退の指定</param>
		public virtual void SetNextControl(bool forward_)
		{
		}

		/// <summary>
		/// コントロールが表示される前に表示される内容を設定する
		/// </summary>
		/// <param name="forward_">前進・後退の指定</param>
		public virtual void SettingBeforeShow(bool forward_)
		{
		}

		/// <summary>
		/// 入力値チェック
		/// </summary>
		public virtual bool CheckInputData()
		{
			// The base accepts any input, so a step with nothing to check lets the wizard move on
			// without overriding this.
			return true;
		}

		/// <summary>
		/// データリスト列情報保存
		/// </summary>
		public virtual void SaveColumnSetting()
		{
			// No-op hooks like this one let the wizard call every step the same way, whether or
			// not the step has a data list, search form, column chooser or folder tree.
			return;
		}

		/// <summary>
		/// SearchPanelLoad
		/// </summary>
		public virtual void FormSearchLoad(FormSearchBase searchForm_)
		{
			return;
		}

		/// <summary>
		/// ColumnChooserPopup表示
		/// </summary>
		/// <param name="p_"></param>
		/// <param name="ParentControl_"></param>
		public virtual void ClickChooser(Point p_, Control ParentControl_)
		{
			return;
		}

		/// <summary>
		/// SelectDirectory初期化
		/// </summary>
		public virtual void SelectDirectoryInitialize()
		{
			return;
		}
	}
}
