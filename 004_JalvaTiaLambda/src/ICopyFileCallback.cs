/*
 * Defines the callback signature for copying a file from the server to the terminal, reporting
 * progress as total size and bytes transferred, plus the action the callback returns and flag
 * options for the copy.
 */
using System.IO;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// サーバから端末へのファイルコピーに使用するコールバック関数定義
    /// </summary>
    /// <param name="source_">ダウンロード元（サーバ）のファイルインスタンス</param>
    /// <param name="destination_">ダウンロード先（端末）のファイルインスタンス</param>
    /// <param name="state_">状態参照</param>
    /// <param name="totalFileSize_">ダウンロード対象ファイルの合計サイズ</param>
    /// <param name="totalBytesTransferred_">現時点でダウンロードを完了したサイズ</param>
    public delegate CopyFileCallbackAction CopyFileCallback(FileInfo source_, FileInfo destination_, object state_, long totalFileSize_, long totalBytesTransferred_);

    public enum CopyFileCallbackAction
    {
        Continue,
        Cancel,
        Stop,
        Quiet
    }

    /// <summary>
    /// All is 1 | 2 | 8 = 11; the bit 4 has no member.
    /// </summary>
    [System.Flags]
    public enum CopyFileOptions
    {
        None = 0,
        FailIfDestinationExists = 1,
        Restartable = 2,
        AllowDecryptedDestination = 8,
        All = FailIfDestinationExists | Restartable | AllowDecryptedDestination
    }
}
