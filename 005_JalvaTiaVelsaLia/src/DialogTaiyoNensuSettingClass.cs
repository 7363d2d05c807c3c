/*
 * Remembers five popup sizes, one for each selection step, as System.Drawing.Size values in a
 * serializable object so they can be saved and restored with other settings.
 */
using System;
using System.Drawing;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 償却基礎画面の法耐ボタンを押し、表示されるポップアップを記憶しておくためのクラスです。
    /// </summary>
    [Serializable()]
    public class DialogTaiyoNensuSettingClass
    {
        /// <summary>
        /// 区分で選択したポップアップの大きさ
        /// </summary>
        private Size popupSizeKubun;

        /// <summary>
        /// 種類で選択したポップアップの大きさ
        /// </summary>
        private Size popupSizeSyurui;

        /// <summary>
        /// 構造、細目で選択したポップアップの大きさ
        /// </summary>
        private Size popupSizeKouzou;

        /// <summary>
        /// 細目で選択したポップアップの大きさ
        /// </summary>
        private Size popupSizeSaimok;

        /// <summary>
        /// 内訳で選択したポップアップの大きさ
        /// </summary>
        private Size popupSizeUchiwake;

        /// <summary>
        /// Size is a struct, so each field starts as 0 by 0 until set, and that is what an entry
        /// that was never saved returns.
        /// </summary>
        public DialogTaiyoNensuSettingClass()
        {
        }

        public Size PopupSizeKubun
        {
            // Because Size is a value type, the getter returns a copy: changing Width on the
            // result leaves the stored size unchanged, so a new size must be assigned through the
            // setter.
            get { return popupSizeKubun; }
            set { popupSizeKubun = value; }
        }

        public Size PopupSizeSyurui
        {
            get { return popupSizeSyurui; }
            set { popupSizeSyurui = value; }
        }

        public Size PopupSizeKouzou
        {
            get { return popupSizeKouzou; }
            set { popupSizeKouzou = value; }
        }

        public Size PopupSizeSaimok
        {
            get { return popupSizeSaimok; }
            set { popupSizeSaimok = value; }
        }

        public Size PopupSizeUchiwake
        {
            get { return popupSizeUchiwake; }
            set { popupSizeUchiwake = value; }
        }

    }
}
