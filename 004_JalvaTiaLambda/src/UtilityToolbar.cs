/*
 * Adds button tools to existing popup menus of an UltraToolbarsManager and adjusts tooltips and
 * shortcuts. Each new button is first registered under its key in the manager's tool collection.
 * An instance of it is then inserted into the named menu, after or before an existing entry.
 * IsContainTool makes repeated calls with the same key do nothing.
 */
using System;

using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    public class UtilityToolbar
    {
        //==================================
        // [ボタン]新規ボタン生成メソッド
        //
        // 【PARAM1】   toolbarMan_
        // 【PARAM2】   key_
        // 【PARAM3】   caption_
        // 【PARAM4】   tooltipText_
        // 【PARAM5】   menuKey_
        // 【PARAM6】   prevKey_
        // 【PARAM7】   isFirstInGroup_
        // 
        // 重複していれば何もしない
        public static void MakeNewToolButton(
            UltraToolbarsManager toolbarMan_, string key_, string caption_, string tooltipText_, 
            string menuKey_, string prevKey_, bool isFirstInGroup_)
        {
            try
            {
                // A key that already exists skips everything, including menu placement. If the
                // menu or anchor key is missing, the exception is swallowed after the button has
                // already been added to Tools, so later calls with that key also do nothing.
                if (!IsContainTool(toolbarMan_, key_))
                {
                    ButtonTool button = new ButtonTool(key_);
                    button.SharedProps.Caption = caption_;
                    button.SharedProps.ToolTipText = tooltipText_;
                    toolbarMan_.Tools.Add(button);

                    PopupMenuTool popup = toolbarMan_.Tools[menuKey_] as PopupMenuTool;
                    // Inserting at the anchor's index plus one places the button right after
                    // prevKey_; for example, an anchor at 3 puts it at 4.
                    int insertPoint = popup.Tools[prevKey_].Index + 1;
                    popup.Tools.InsertTool(insertPoint, key_);

                    if (isFirstInGroup_)
                    {
                        // The group flag goes on this menu instance's InstanceProps, so other
                        // places that use the same tool are unaffected.
                        popup.Tools[key_].InstanceProps.IsFirstInGroup = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// nextKeyの「前」に追加する
        /// </summary>
        /// <param name="toolbarMan_"></param>
        /// <param name="key_"></param>
        /// <param name="caption_"></param>
        /// <param name="tooltipText_"></param>
        /// <param name="menuKey_"></param>
        /// <param name="nextKey_"></param>
        /// <param name="isFirstInGroup_"></param>
        public static void MakeNewToolButtonPrev(
            UltraToolbarsManager toolbarMan_, string key_, string caption_, string tooltipText_,
            string menuKey_, string nextKey_, bool isFirstInGroup_)
        {
            try
            {
                if (!IsContainTool(toolbarMan_, key_))
                {
                    ButtonTool button = new ButtonTool(key_);
                    button.SharedProps.Caption = caption_;
                    button.SharedProps.ToolTipText = tooltipText_;
                    toolbarMan_.Tools.Add(button);

                    PopupMenuTool popup = toolbarMan_.Tools[menuKey_] as PopupMenuTool;
                    // Inserting at the anchor's own index pushes nextKey_ down by one, so the
                    // button lands just before it.
                    int insertPoint = popup.Tools[nextKey_].Index;
                    popup.Tools.InsertTool(insertPoint, key_);

                    if (isFirstInGroup_)
                    {
                        popup.Tools[key_].InstanceProps.IsFirstInGroup = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }




        //==================================
        // [ボタン]キー存在確認メソッド
        //
        // 【PARAM1】   toolbarMan_
        // 【PARAM2】   key_
        // (【RET】     bool)
        public static bool IsContainTool(UltraToolbarsManager toolbarMan_, string key_)
        {
            // Checks the manager's whole tool collection, not any single menu.
            return toolbarMan_.Tools.Exists(key_);
        }

        //================================================
        // [tooltip]無効化メソッド
        public static void SetTooltipEnable(UltraToolbarsManager toolbarMan_, bool enable_)
        {
            toolbarMan_.ShowToolTips = enable_;
            // The display style follows the flag: Standard when tooltips are on, BalloonTip when
            // they are off.
            toolbarMan_.ToolTipDisplayStyle = enable_ ? ToolTipDisplayStyle.Standard : ToolTipDisplayStyle.BalloonTip;
        }

        //================================================
        // [tooltip]ツールバーのツール表記からショートカットキーを削除する

        public static void ToolShortCutUnenable(UltraToolbarsManager toolbar_, string key_)
        {
            // IndexOf makes an unknown key a no-op. Clearing the shortcut on SharedProps applies
            // to every instance of the tool.
            int index = toolbar_.Tools.IndexOf(key_);
            if (index >= 0)
            {
                toolbar_.Tools[index].SharedProps.Shortcut = Shortcut.None;
            }
        }
    }



}
