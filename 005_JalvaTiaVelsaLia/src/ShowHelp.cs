using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// ヘルプ（PDF）の表示
    /// </summary>
    /// <remarks>
    /// ヘルプの PDF は実行ファイルと同じフォルダに置かれ，その名前はプログラムが pdfName に設定する．
    /// ページやキーは PDF を開く URI の #page= / #nameddest= で渡し，シェル（ShellExecute）で開く．PDF が無ければ何もしない．
    /// </remarks>
    public static class ShowHelp
    {
        /// <summary>
        /// ヘルプの PDF ファイル名
        /// </summary>
        public static string pdfName = "";

        /// <summary>
        /// 開いている OCR 印刷ダイアログの名前（プリンタ調整のヘルプの切り替えに使う）
        /// </summary>
        public static string stkOcrDlgName = "";

        /// <summary>
        /// 所得税のヘルプのキー（PDF の名前付き位置）
        /// </summary>
        public enum ShotokuKeyPdfHelp
        {
            /// <summary>医療費の取込</summary>
            TorikomiIryohi,
        }

        /// <summary>
        /// ヘルプの指定ページを表示する
        /// </summary>
        /// <param name="page_">ページ番号</param>
        public static void ShowPDFHelp(int page_)
        {
            OpenPdf("#page=" + page_.ToString());
        }

        /// <summary>
        /// ヘルプのキーの位置を表示する
        /// </summary>
        /// <param name="key_">キー</param>
        public static void ShowPDFHelp(ShotokuKeyPdfHelp key_)
        {
            OpenPdf("#nameddest=" + key_.ToString());
        }

        /// <summary>
        /// ヘルプを先頭から表示する
        /// </summary>
        public static void ShowPDFHelp2()
        {
            OpenPdf("");
        }

        private const int SW_SHOWNORMAL = 1;

        [DllImport("shell32.dll")]
        private static extern IntPtr ShellExecute(IntPtr hWnd, string lpVerb, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        private static void OpenPdf(string fragment_)
        {
            try
            {
                if (string.IsNullOrEmpty(pdfName))
                {
                    return;
                }
                string path = Path.Combine(Application.StartupPath, pdfName);
                if (!File.Exists(path))
                {
                    return;
                }
                string target = fragment_ == "" ? path : new Uri(path).AbsoluteUri + fragment_;
                ShellExecute(IntPtr.Zero, "open", target, null, null, SW_SHOWNORMAL);
            }
            catch (Exception)
            {
                // 表示できる環境が無い場合は何もしない
            }
        }
    }
}
