/*
 * Stores two free-text description labels for a print option; each starts with its default caption
 * and can be replaced by any string, null included.
 */
using System;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 圧縮明細表出力オプションクラス。
    /// </summary>
    [Serializable()]
    public class PrintOptionAssyukuMeisaiClass
    {
        /// <summary>
        /// 摘要その１
        /// </summary>
        private string tekiyo1 = "摘要その１";
        /// <summary>
        /// 摘要その２
        /// </summary>
        private string tekiyo2 = "摘要その２";

        /// <summary>
        /// Both labels get their default text from the field initializers, which run before this
        /// constructor.
        /// </summary>
        public PrintOptionAssyukuMeisaiClass()
        { }

        /// <summary>
        /// 摘要その１を取得または設定します。
        /// </summary>
        public string Tekiyo1
        {
            get { return tekiyo1; }
            set { tekiyo1 = value; }
        }

        /// <summary>
        /// 摘要その２を取得または設定します。
        /// </summary>
        public string Tekiyo2
        {
            get { return tekiyo2; }
            set { tekiyo2 = value; }
        }
    }
}
