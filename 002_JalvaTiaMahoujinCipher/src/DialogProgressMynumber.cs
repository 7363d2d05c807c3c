/*
 * Subclasses a progress dialog from JalvaTia.Lambda and only gives it its own Name.
 */
namespace JalvaTia.MahoujinCipher
{
    /// <summary>
    /// マイナンバー処理の進捗ダイアログ（Worker を別スレッドで実行し、進捗バーを自動で進める）
    /// </summary>
    public class DialogProgressMynumber : JalvaTia.Lambda.DialogProgress1
    {
        public DialogProgressMynumber()
        {
            this.Name = "DialogProgressMynumber";
        }
    }
}
