/*
 * Rebuilds only the menu sections whose change flag is set, with the toolbar and the form tree
 * held in update mode for the whole batch. Each flagged section is emptied by MenuClear and then
 * refilled by SetMenuList, both given the same key and caption. Sections are handled in a fixed
 * order: 申告書, 決算書, 収支内訳書, 計算書・明細書, 電子申告.
 */
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
	public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// メニュー項目の追加
        /// </summary>
        /// <param name="isSINKOKUChange_">申告書メニュー情報の変更フラグ</param>
        /// <param name="isKESSANChange_">決算書メニュー情報の変更フラグ</param>
        /// <param name="isSYUSHIChange_">収支内訳書メニュー情報の変更フラグ</param>
        /// <param name="isKEISANChange_">計算書・明細書メニュー情報の変更フラグ</param>
        /// <param name="isDENSHIChange_">電子申告メニュー情報の変更フラグ</param>
        public void LoadMenuEx(bool isSINKOKUChange_,
                                        bool isKESSANChange_,
                                        bool isSYUSHIChange_,
                                        bool isKEISANChange_,
                                        bool isDENSHIChange_)
        {
            // Both controls enter update mode before any section changes, so the changes for
            // several sections are applied as one batch. If every flag is false, only this
            // begin/end pair runs.
            Toolbars.BeginUpdate();
            TreeTyohyo.BeginUpdate();
            try
            {
                // 申告書
                if (isSINKOKUChange_)
                {
                    MenuClear("SINKOKU", "申告書");
                    SetMenuList("SINKOKU", "申告書");
                }

                // 決算書
                if (isKESSANChange_)
                {
                    // The key and caption must match between the two calls. For example, "KESSAN"
                    // pairs with 青色決算書, not with the comment's shorter 決算書.
                    MenuClear("KESSAN", "青色決算書");
                    SetMenuList("KESSAN", "青色決算書");
                }

                // 収支内訳書
                if (isSYUSHIChange_)
                {
                    MenuClear("SYUSHI", "収支内訳書");
                    SetMenuList("SYUSHI", "収支内訳書");
                }

                // 計算書・明細書
                if (isKEISANChange_)
                {
                    MenuClear("KEISAN", "計算書・明細書");
                    SetMenuList("KEISAN", "計算書・明細書");
                }

                // 電子申告
                if (isDENSHIChange_)
                {
                    MenuClear("DENSHI", "電子申告");
                    SetMenuList("DENSHI", "電子申告");
                }
            }
            finally
            {
                // These calls sit in finally, so an exception from MenuClear or SetMenuList still
                // ends update mode on both controls.
                Toolbars.EndUpdate();
                TreeTyohyo.EndUpdate();
            }
        }
    }
}
