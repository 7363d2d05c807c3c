/*
 * Collects stateless helpers for the application. It converts a mapped-drive path to UNC form
 * through the Windows WNetGetUniversalName call and turns a numeric year string into an
 * era-prefixed short or kanji form. It also applies Infragistics tooltips, keeps a form inside its
 * screen's working area, and picks theme colors per ProductType. GetBanString builds on
 * GetBanShortString, and GetUniversalName trims its result with pathSubsutring.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// アプリケーションで使うで共通のユーティリティメソッド群
    /// </summary>
    public static class CommonUtility
    {
        #region ドライブ名取得
        /// <summary>
        /// リモートドライブ名を論理ドライブに置き換える為に必要なもの
        /// </summary>
        /// <param name="lpLocalPath">[In] ローカルドライブ名</param>
        /// <param name="dwInfoLevel">[In] 情報レベル</param>
        /// <param name="lpBuffer">[Out] 構造体のポインタ</param>
        /// <param name="lpBufferSize">[InOut] lpBufferサイズ</param>
        /// <returns>成功:0　失敗:0以外</returns>
        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U4)]
        private static extern int WNetGetUniversalName(
            string lpLocalPath,
            [MarshalAs(UnmanagedType.U4)] int dwInfoLevel,
            IntPtr lpBuffer,
            [MarshalAs(UnmanagedType.U4)] ref int lpBufferSize
        );

        /// <summary>
        /// Info level 1 asks the API to fill the buffer in the UNIVERSAL_NAME_INFO layout that the
        /// struct below mirrors.
        /// </summary>
        private const int UNIVERSAL_NAME_INFO_LEVEL = 1;
        /// <summary>
        /// Win32 code for a buffer that is too small; the API then writes the needed byte count
        /// back through lpBufferSize.
        /// </summary>
        private const int ERROR_MORE_DATA = 234;

        /// <summary>
        /// Mirrors the Win32 structure: one string pointer at the start of the buffer, with the
        /// text itself stored later in the same buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct UNIVERSAL_NAME_INFO
        {
            public string lpUniversalName;
        }

        /// <summary>
        /// ローカルドライブ名をUNCパスに変換する関数
        /// </summary>
        /// <param name="path_src">ローカルドライブ名</param>
        /// <returns>UNCで書かれたパス名(失敗時は引数で渡されたパスを返す)</returns>
        public static string GetUniversalName(string path_src)
        {
            //戻り値用
            string path_dst = path_src;
            //情報格納用の構造体
            UNIVERSAL_NAME_INFO objUniversal_Name_Info;

            // Deliberately too small, so the first call is only a size probe; on ERROR_MORE_DATA
            // the required size arrives in BUFFER_SIZE through the ref parameter.
            int BUFFER_SIZE = 1;
            IntPtr lpBuffer = Marshal.AllocCoTaskMem(BUFFER_SIZE);
            int nRet = WNetGetUniversalName(path_src, UNIVERSAL_NAME_INFO_LEVEL, lpBuffer, ref BUFFER_SIZE);
            // The probe buffer holds nothing useful, so it is freed at once; only nRet and the
            // updated BUFFER_SIZE carry forward.
            Marshal.FreeCoTaskMem(lpBuffer);

            // Any other result, such as an error for a path that is not on a mapped network drive,
            // skips conversion, and the input path is returned unchanged.
            if (nRet == ERROR_MORE_DATA)
            {
                lpBuffer = Marshal.AllocCoTaskMem(BUFFER_SIZE);
                nRet = WNetGetUniversalName(path_src, UNIVERSAL_NAME_INFO_LEVEL, lpBuffer, ref BUFFER_SIZE);
                // The structure and its string are copied into managed memory before
                // FreeCoTaskMem, because the string pointer points into the buffer being freed.
                objUniversal_Name_Info = (UNIVERSAL_NAME_INFO)Marshal.PtrToStructure(lpBuffer, typeof(UNIVERSAL_NAME_INFO));
                Marshal.FreeCoTaskMem(lpBuffer);

                if (nRet == 0)
                {
                    path_dst = pathSubsutring(objUniversal_Name_Info.lpUniversalName);
                }
            }

            return path_dst;
        }

        /// <summary>
        /// 末尾に\がついていたら取り除く
        /// </summary>
        /// <param name="path">そういうこと</param>
        /// <returns></returns>
        private static string pathSubsutring(string path)
        {
            // True only when the last backslash is the final character: \\srv\share\ has 12
            // characters and its last backslash at index 11, so it becomes \\srv\share.
            if (path.Length == (path.LastIndexOf("\\") + 1))
            {
                return path.Substring(0, path.LastIndexOf("\\"));
            }
            return path;
        }
        #endregion

        #region 年号をＹＹＭＭＤＤ方式に変更
        /// <summary>
        /// The three era enums share the values 1 to 5, so a value can be cast from one to another;
        /// GetBanString uses this to go from a GengoShort name to the full Gengo name.
        /// </summary>
        public enum GengoAlphabet
        {
            M = 1,	// 明治
            T = 2,	// 大正
            S = 3,	// 昭和
            H = 4,	// 平成
            R = 5,  //令和
        }

        public enum Gengo
        {
            明治 = 1,	// 明治
            大正 = 2,	// 大正
            昭和 = 3,	// 昭和
            平成 = 4,	// 平成
            令和 = 5,   //令和
        }

        public enum GengoShort
        {
            明 = 1,	// 明
            大 = 2,	// 大
            昭 = 3,	// 昭
            平 = 4,	// 平
            令 = 5,   //令
        }

        /// <summary>
        /// Each value is split into digits by GetBanShortString, its leading digit matching the
        /// Gengo value; members are read in ascending order, and any new member is parsed the same
        /// way.
        /// </summary>
        public enum GengoEndDate
        {
            平 = 4310430,
            令 = 5991231,
        }

        /// <summary>
        /// Walks GengoEndDate in ascending order, keeping in keisan the years already taken by
        /// earlier eras, and returns the era name plus the year within that era as two digits.
        /// Non-integer input and numbers past the last era come back unchanged. For example, "30"
        /// gives 平30, "31" gives 令01 and "32" gives 令02.
        /// </summary>
        public static string GetBanShortString(string banString_, ProductType productType_)
        {
            string returnString = banString_;

            int number = 0;
            if (int.TryParse(banString_, out number))
            {
                int keisan = 0;
                foreach (GengoEndDate gengo in Enum.GetValues(typeof(GengoEndDate)))
                {
                    string date = "0401";
                    if (gengo == GengoEndDate.平) date = "0501";

                    // Drops the leading digit and splits the rest: 4310430 gives gmonth 31 and
                    // gday "0430", and 5991231 gives gmonth 99 and gday "1231".
                    string gengoEndDateString = ((int)gengo).ToString().Remove(0, 1);
                    int gmonth = int.Parse(gengoEndDateString.Remove(gengoEndDateString.Length - 4));
                    string gday = gengoEndDateString.Substring(gengoEndDateString.Length - 4);

                    if (number < gmonth + keisan)
                        return string.Format("{0}{1:d2}", gengo.ToString(), number - keisan);
                    // The boundary number stays in this era only if date sorts at or before gday;
                    // for 平, "0501" sorts after "0430", so 31 moves on, while for 令 "0401"
                    // precedes "1231", so 129 gives 令99.
                    if (number == gmonth + keisan && date.CompareTo(gday) <= 0)
                        return string.Format("{0}{1:d2}", gengo.ToString(), number - keisan);

                    // When gday is not "1231", one is subtracted so the boundary year is shared
                    // with the next era; after 平, keisan is 31 - 1 = 30, which is why 31 maps to
                    // 令01.
                    keisan += gmonth + (gday == "1231" ? 0 : -1);
                }
            }
            return returnString;

        }

        /// <summary>
        /// Takes the short form, reads its first character as a GengoShort name, and casts that by
        /// value to Gengo for the full era name. The year 01 becomes 元 and 02 to 09 become
        /// full-width digits, while 10 and above keep both digits. "31" gives 令和元 and "30" gives
        /// 平成30; input that GetBanShortString leaves unchanged is returned as is.
        /// </summary>
        public static string GetBanString(string banString_, ProductType productType_)
        {
            string returnString = GetBanShortString(banString_, productType_);

            if (returnString != banString_)
            {
                //漢字表記に変更
                GengoShort gengo = (GengoShort)Enum.Parse(typeof(GengoShort), returnString.Substring(0, 1));
                string gengoName = Enum.GetName(typeof(Gengo), (int)gengo);

                string str = returnString.Substring(1);
                switch (str)
                {
                    case "01":
                        str = "元";
                        break;
                    case "02":
                        str = "２";
                        break;
                    case "03":
                        str = "３";
                        break;
                    case "04":
                        str = "４";
                        break;
                    case "05":
                        str = "５";
                        break;
                    case "06":
                        str = "６";
                        break;
                    case "07":
                        str = "７";
                        break;
                    case "08":
                        str = "８";
                        break;
                    case "09":
                        str = "９";
                        break;
                    default:
                        break;
                }

                returnString = string.Format("{0}{1}", gengoName, str);
            }

            return returnString;

        }
        #endregion

        //ツールチップ設定用
        public static void SetTooltipEnable(UltraToolTipManager tooltipMan_, System.Windows.Forms.Control control_, bool enable_)
        {
            // Changes only the Enabled flag on the info the manager holds for the control and
            // passes it back through SetUltraToolTip, so the text and title set earlier are kept.
            UltraToolTipInfo info = tooltipMan_.GetUltraToolTip(control_);
            if (enable_)
                info.Enabled = DefaultableBoolean.True;
            else
                info.Enabled = DefaultableBoolean.False;
            tooltipMan_.SetUltraToolTip(control_, info);
        }

        /// <summary>
        /// ツールチップが出なかったりなんだりして面倒だったので共通メソッドを作成
        /// </summary>
        /// <param name="tooltipManager_">使用するツールチップマネージャ</param>
        /// <param name="control_">対象コントロール</param>
        /// <param name="tooltipText_">表示したいツールチップテキスト</param>
        /// <param name="tooltipTitle_">同ツールチップ見出し</param>
        public static void SetTooltip(UltraToolTipManager tooltipManager_, System.Windows.Forms.Control control_, string tooltipText_, string tooltipTitle_)
        {
            // A new info object replaces whatever the control had, including an Enabled value set
            // through SetTooltipEnable; Enabled returns to DefaultableBoolean.Default.
            UltraToolTipInfo toolTipInfo = new UltraToolTipInfo(tooltipText_, ToolTipImage.Default, tooltipTitle_, DefaultableBoolean.Default);

            tooltipManager_.SetUltraToolTip(control_, toolTipInfo);
        }

        #region アプリケーションウィンドウ位置調整
        /// <summary>
        /// 画面外に行ってしまったフォームを調整する
        /// </summary>
        /// <param name="form_"></param>
        public static void FormSizeAdjust(System.Windows.Forms.Form form_)
        {
            // Shrinks the form to the working area of the screen it is on without moving it; every
            // exception is swallowed, so the caller never sees a layout failure.
            try
            {
                //フォームサイズの調整
                if (form_.Height > System.Windows.Forms.Screen.GetWorkingArea(form_).Height)
                {
                    form_.Height = System.Windows.Forms.Screen.GetWorkingArea(form_).Height;
                }
                if (form_.Width > System.Windows.Forms.Screen.GetWorkingArea(form_).Width)
                {
                    form_.Width = System.Windows.Forms.Screen.GetWorkingArea(form_).Width;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 画面外に行ってしまったフォームを調整する
        /// </summary>
        /// <param name="form_"></param>
        public static void FormLocationAdjust(System.Windows.Forms.Form form_)
        {
            // Moves each edge back inside the working area without resizing; exceptions are
            // swallowed as in FormSizeAdjust.
            try
            {
                //左上
                if (form_.Left < System.Windows.Forms.Screen.GetWorkingArea(form_).Left)
                {
                    form_.Left = System.Windows.Forms.Screen.GetWorkingArea(form_).Left;
                }
                // This check runs after the left-edge check, so for a form wider than the working
                // area it wins and the left edge ends up outside; once FormSizeAdjust has fitted
                // the width, both checks can hold.
                if (form_.Right > System.Windows.Forms.Screen.GetWorkingArea(form_).Right)
                {
                    form_.Left = System.Windows.Forms.Screen.GetWorkingArea(form_).Right - form_.Width;
                }
                if (form_.Top < System.Windows.Forms.Screen.GetWorkingArea(form_).Top)
                {
                    form_.Top = System.Windows.Forms.Screen.GetWorkingArea(form_).Top;
                }
                // Same order as left and right: a form taller than the working area ends with its
                // bottom aligned and its top above the area.
                if (form_.Bottom > System.Windows.Forms.Screen.GetWorkingArea(form_).Bottom)
                {
                    form_.Top = System.Windows.Forms.Screen.GetWorkingArea(form_).Bottom - form_.Height;
                }
            }
            catch (Exception)
            { }
        }
        #endregion

        /// <summary>
        /// 当技人で利用する他システムのための、本来のテーマカラーを返す。
        /// </summary>
        /// <param name="product_">当技人の品目指定</param>
        /// <returns>返答色</returns>
        public static Color GetMainColor(ProductType product_)
        {
            // ptNone and any unlisted value both fall back to black.
            switch (product_)
            {
                case ProductType.ptNone:
                    return Color.Black;
                case ProductType.ptHojin:
                    return Color.DarkGreen;
                case ProductType.ptUchi:
                    return Color.FromArgb(200, 200, 0);
                case ProductType.ptShotoku:
                    return Color.FromArgb(200, 0, 0);
                case ProductType.ptSozok:
                    return Color.FromArgb(230, 0, 230);
                case ProductType.ptHotei:
                    return Color.FromArgb(0, 200, 200);
                case ProductType.ptShohi:
                    return Color.FromArgb(0, 0, 200);
                case ProductType.ptGenka:
                    return Color.FromArgb(120, 0, 120);
                case ProductType.ptAdminTool:
                    return Color.FromArgb(80, 0, 0);
                default:
                    return Color.Black;
            }
        }

        /// <summary>
        /// 当技人で利用する他システムのための、本来のテーマカラーを返す。
        /// </summary>
        /// <param name="product_">当技人の品目指定</param>
        /// <returns>返答色</returns>
        public static Color GetSubColor(ProductType product_)
        {
            // Shade paired with GetMainColor; unlisted values fall back to DimGray like ptNone,
            // and ptGenka gets the same color from both methods.
            switch (product_)
            {
                case ProductType.ptNone:
                    return Color.DimGray;
                case ProductType.ptHojin:
                    return Color.Green;
                case ProductType.ptUchi:
                    return Color.FromArgb(170, 170, 0);
                case ProductType.ptShotoku:
                    return Color.DarkRed;
                case ProductType.ptSozok:
                    return Color.FromArgb(80, 0, 80);
                case ProductType.ptHotei:
                    return Color.FromArgb(0, 100, 100);
                case ProductType.ptShohi:
                    return Color.FromArgb(0, 0, 100);
                case ProductType.ptGenka:
                    return Color.FromArgb(120, 0, 120);
                case ProductType.ptAdminTool:
                    return Color.FromArgb(50, 0, 0);
                default:
                    return Color.DimGray;
            }
        }

    }
}
