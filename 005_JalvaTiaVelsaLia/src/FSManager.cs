/*
 * Checks whether a path can be used as a working folder and reports the problems found as a
 * combination of FileSystemError bits. FolderCheck runs its tests from the cheapest to the most
 * intrusive: name shape, drive, existence, read access, and finally creating and deleting a
 * uniquely named probe folder. Most fatal findings return at once, while TrimmingNeeded and
 * Network accumulate and are carried into whatever is returned. GetFileSystemErrorString turns the
 * bits into message lines, and DeleteCheckDirectory removes probe folders left behind.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// フォルダチェックの結果（ビットの組み合わせ）
    /// </summary>
    /// <remarks>
    /// 下位4ビット（NullDirectory, NotExists, AccessDenied, DriveNotReady）はフォルダを使えないことを表す。
    /// 同じビットに呼び出し側の別名がある。
    /// </remarks>
    [Flags]
    public enum FileSystemError
    {
        /// <summary>エラー無し</summary>
        None = 0,
        /// <summary>
        /// Empty and OK share the value 0, so a result with no bit set compares equal to all three.
        /// </summary>
        Empty = None,
        OK = None,

        /// <summary>フォルダが指定されていない</summary>
        NullDirectory = 0x0001,

        /// <summary>フォルダが存在しない</summary>
        NotExists = 0x0002,
        NOT_EXSISTS = NotExists,
        FolderNotExists = NotExists,
        NotFound = NotExists,
        NotExistsError = NotExists,
        NotFileORFolderError = NotExists,
        CantSeekFolder = NotExists,

        /// <summary>アクセス権が無い</summary>
        AccessDenied = 0x0004,
        UnauthorizedAccess = AccessDenied,
        PermissionDenied = AccessDenied,
        CantAccessFolder = AccessDenied,

        /// <summary>ドライブの準備ができていない</summary>
        DriveNotReady = 0x0008,
        DrivePulled = DriveNotReady,

        /// <summary>ドライブが存在しない</summary>
        NotFoundLetter = 0x0010,
        NotUnit = NotFoundLetter,

        /// <summary>フォルダ名に使えない文字がある</summary>
        InvalidName = 0x0020,
        INVALID_NAME = InvalidName,
        IllegalChars = InvalidName,

        /// <summary>パスが長すぎる</summary>
        LongPath = 0x0040,
        INVALID_PATHLENGTH = LongPath,

        /// <summary>前後に空白がある</summary>
        TrimmingNeeded = 0x0080,
        TRIMMING_NEEDED = TrimmingNeeded,

        /// <summary>書き込みできない</summary>
        ReadOnly = 0x0100,
        READONLY = ReadOnly,

        /// <summary>フォルダではなくファイル</summary>
        NotFolderError = 0x0200,
        NotExistsFile = NotFolderError,

        /// <summary>ネットワーク上のフォルダ</summary>
        Network = 0x0400,

        /// <summary>チェック中の予期しないエラー</summary>
        Exception = 0x0800,

        /// <summary>フォルダを作成できない</summary>
        CantCreateFolder = 0x1000,

        /// <summary>名前の不正</summary>
        Invalid = InvalidName | LongPath | TrimmingNeeded,

        /// <summary>フォルダを全く使えない重大なエラー</summary>
        SERIOUS = NullDirectory | AccessDenied | DriveNotReady | NotFoundLetter | Exception,

        /// <summary>フォルダとして使えないエラー全て（読み取り専用・ネットワークは含まない）</summary>
        Error = NullDirectory | NotExists | AccessDenied | DriveNotReady | NotFoundLetter | Invalid | NotFolderError | Exception | CantCreateFolder,
        /// <summary>
        /// GeneralMask and Root equal Error. Masking a result with any of them drops ReadOnly and
        /// Network, so a result carrying only those two masks to None.
        /// </summary>
        GeneralMask = Error,
        Root = Error,
    }

    /// <summary>
    /// ファイルシステムのチェック
    /// </summary>
    public static class FSManager
    {
        /// <summary>
        /// 書き込みチェック用に作るフォルダの名前の先頭
        /// </summary>
        private const string CHECK_DIRECTORY_PREFIX = "~FSCheck_";

        /// <summary>
        /// Windows のパスの最大長（フォルダ）
        /// </summary>
        private const int MAX_DIRECTORY_PATH = 248;

        /// <summary>
        /// フォルダが使えるかを調べる
        /// </summary>
        /// <param name="path_">フォルダのパス</param>
        /// <returns>見つかったエラーのビットの組み合わせ．問題無ければ None</returns>
        public static FileSystemError FolderCheck(string path_)
        {
            // Null and empty paths return NullDirectory alone, before Trim below is reached.
            if (string.IsNullOrEmpty(path_))
            {
                return FileSystemError.NullDirectory;
            }

            FileSystemError result = FileSystemError.None;
            try
            {
                // Surrounding spaces do not stop the check; the bit is kept and combined with
                // whatever is returned later.
                if (path_ != path_.Trim())
                {
                    result |= FileSystemError.TrimmingNeeded;
                }
                if (HasInvalidChars(path_))
                {
                    return result | FileSystemError.InvalidName;
                }
                // MAX_DIRECTORY_PATH is an exclusive limit: a path of 247 characters passes and
                // one of 248 returns LongPath.
                if (path_.Length >= MAX_DIRECTORY_PATH)
                {
                    return result | FileSystemError.LongPath;
                }

                // ドライブ
                if (path_.StartsWith(@"\\") || path_.StartsWith("//"))
                {
                    // A path starting with two slashes of either kind counts as a network path and
                    // skips the drive letter test.
                    result |= FileSystemError.Network;
                }
                else if (Path.DirectorySeparatorChar == '\\' && path_.Length >= 2 && path_[1] == ':')
                {
                    // Only Windows-style paths with a colon as the second character reach here.
                    // DriveInfo is built from the single letter, so "C:\Data" checks drive C.
                    DriveInfo drive = new DriveInfo(path_.Substring(0, 1));
                    // An unknown letter returns NotFoundLetter, and a drive that exists but is not
                    // ready returns DriveNotReady, before anything else is tested.
                    if (drive.DriveType == DriveType.NoRootDirectory)
                    {
                        return result | FileSystemError.NotFoundLetter;
                    }
                    if (!drive.IsReady)
                    {
                        return result | FileSystemError.DriveNotReady;
                    }
                    if (drive.DriveType == DriveType.Network)
                    {
                        result |= FileSystemError.Network;
                    }
                }

                // 存在
                if (File.Exists(path_))
                {
                    // An existing file at the path returns NotFolderError. This test comes before
                    // Directory.Exists, which reports a file path as missing.
                    return result | FileSystemError.NotFolderError;
                }
                if (!Directory.Exists(path_))
                {
                    return result | FileSystemError.NotExists;
                }

                // 読み取り
                try
                {
                    // Listing the entries tests read access. Only UnauthorizedAccessException
                    // becomes AccessDenied here; other failures fall to the outer handlers.
                    Directory.GetFileSystemEntries(path_);
                }
                catch (UnauthorizedAccessException)
                {
                    return result | FileSystemError.AccessDenied;
                }

                // 書き込み（チェック用フォルダを作って消す）
                string checkDirectory = Path.Combine(path_, CHECK_DIRECTORY_PREFIX + Guid.NewGuid().ToString("N"));
                // The probe name joins the prefix with a GUID in "N" form (32 hex digits, no
                // dashes). This makes a clash with an existing folder unlikely and lets
                // DeleteCheckDirectory find leftovers by prefix.
                try
                {
                    Directory.CreateDirectory(checkDirectory);
                    Directory.Delete(checkDirectory);
                }
                catch (UnauthorizedAccessException)
                {
                    // A failure to create or delete the probe marks the folder ReadOnly instead of
                    // failing the whole check. If only the delete failed, the probe folder stays
                    // behind.
                    result |= FileSystemError.ReadOnly;
                }
                catch (IOException)
                {
                    result |= FileSystemError.ReadOnly;
                }
            }
            catch (PathTooLongException)
            {
                // An exception from any step outside the inner handlers is mapped to one bit and
                // added to the flags already set. Because of this, the method does not throw for a
                // non-empty path.
                result |= FileSystemError.LongPath;
            }
            catch (ArgumentException)
            {
                result |= FileSystemError.InvalidName;
            }
            catch (Exception)
            {
                result |= FileSystemError.Exception;
            }
            return result;
        }

        /// <summary>
        /// フォルダの下に残った書き込みチェック用フォルダを削除する
        /// </summary>
        /// <param name="path_">フォルダのパス</param>
        public static void DeleteCheckDirectory(string path_)
        {
            if (string.IsNullOrEmpty(path_) || !Directory.Exists(path_))
            {
                return;
            }
            // Only direct subfolders whose names start with the probe prefix match. Each is
            // deleted with its contents, and a failure on one is swallowed so the rest are still
            // tried.
            foreach (string dir in Directory.GetDirectories(path_, CHECK_DIRECTORY_PREFIX + "*"))
            {
                try
                {
                    Directory.Delete(dir, true);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// フォルダチェックの結果を文章にする
        /// </summary>
        /// <param name="error_">フォルダチェックの結果</param>
        /// <returns>立っているビットごとの説明を改行でつないだもの</returns>
        public static string GetFileSystemErrorString(FileSystemError error_)
        {
            // Each set bit adds one line in a fixed order, and None gives an empty string. For
            // example, NotExists | TrimmingNeeded yields the missing-folder line followed by the
            // spaces line.
            List<string> lines = new List<string>();
            if ((error_ & FileSystemError.NullDirectory) != 0) lines.Add("フォルダが指定されていません。");
            if ((error_ & FileSystemError.NotExists) != 0) lines.Add("フォルダが存在しません。");
            if ((error_ & FileSystemError.AccessDenied) != 0) lines.Add("フォルダにアクセスする権限がありません。");
            if ((error_ & FileSystemError.DriveNotReady) != 0) lines.Add("ドライブの準備ができていません。");
            if ((error_ & FileSystemError.NotFoundLetter) != 0) lines.Add("ドライブが存在しません。");
            if ((error_ & FileSystemError.InvalidName) != 0) lines.Add("フォルダ名に使用できない文字が含まれています。");
            if ((error_ & FileSystemError.LongPath) != 0) lines.Add("フォルダのパスが長すぎます。");
            if ((error_ & FileSystemError.TrimmingNeeded) != 0) lines.Add("フォルダ名の前後に空白があります。");
            if ((error_ & FileSystemError.ReadOnly) != 0) lines.Add("フォルダに書き込みできません。");
            if ((error_ & FileSystemError.NotFolderError) != 0) lines.Add("指定された場所はフォルダではありません。");
            if ((error_ & FileSystemError.Network) != 0) lines.Add("ネットワーク上のフォルダです。");
            if ((error_ & FileSystemError.Exception) != 0) lines.Add("フォルダの確認中にエラーが発生しました。");
            if ((error_ & FileSystemError.CantCreateFolder) != 0) lines.Add("フォルダを作成できません。");
            return string.Join(Environment.NewLine, lines.ToArray());
        }

        /// <summary>
        /// パスに使えない文字があるか（ドライブの : は除く）
        /// </summary>
        private static bool HasInvalidChars(string path_)
        {
            // Characters the platform forbids in paths are rejected first. Then a leading drive
            // prefix such as "C:" is cut off so its colon is allowed, while any other colon or
            // wildcard character marks the path invalid.
            if (path_.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                return true;
            }
            string rest = (path_.Length >= 2 && path_[1] == ':') ? path_.Substring(2) : path_;
            return rest.IndexOfAny(new char[] { ':', '*', '?', '"', '<', '>', '|' }) >= 0;
        }
    }
}
