using System.ComponentModel;
using System.ComponentModel.Design;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// メッセージウィンドウに表示するアイコンの種類
    /// </summary>
    public enum MessageIconType
    {
        /// <summary>情報</summary>
        Information,
        情報,
        StandInformation,
        Message,
        システム,
        /// <summary>疑問符</summary>
        Question,
        疑問符,
        /// <summary>警告</summary>
        Exclamation,
        Warning,
        Warn,
        StandNotice,
        /// <summary>エラー</summary>
        Error,
        ERROR,
        エラー,
        Critical,
        Hand,
        StandStop,
    }

    /// <summary>
    /// メッセージウィンドウ（NewMessageBase）の形式
    /// </summary>
    public enum MessageFormType
    {
        デフォルト,
    }

    /// <summary>
    /// メッセージウィンドウのボタンがクリックされ、ウィンドウが閉じる前に呼ばれる処理
    /// </summary>
    /// <param name="buttonID_">クリックされたボタンのID</param>
    /// <param name="e">Cancel を true にするとウィンドウを閉じない</param>
    public delegate void BeforeMessageButtonClickDelegate(string buttonID_, CancelEventArgs e);

    /// <summary>
    /// MessageManager のデザイナ
    /// </summary>
    public class MessageManagerDesigner : ComponentDesigner
    {
    }
}
