/*
 * Holds three print conditions: an output type defaulting to 明細表, one description label with
 * default text, and an ordered list of strings that the constructor creates empty so it is not
 * null on a new instance.
 */
using System;
using System.Collections.Generic;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 減損印刷をで出力条件を保持するクラスです。
    /// </summary>
    [Serializable()]
    public class PrintOptionGensonMeisaiClass
    {
        /// <summary>
        /// 出力形態を取得または設定します。
        /// </summary>
        private GensonMeisaiOutputType outputType = GensonMeisaiOutputType.明細表;
        /// <summary>
        /// 摘要その1を取得または設定します。
        /// </summary>
        private string tekiyo = "摘要その１";

        /// <summary>
        /// 印刷出力順を設定する値を取得または設定します。
        /// </summary>
        private List<string> outputList;

        public PrintOptionGensonMeisaiClass()
        {
            this.outputList = new List<string>();
        }

        /// <summary>
        /// 出力形態を取得または設定します。
        /// </summary>
        public GensonMeisaiOutputType OutputType
        {
            get { return outputType; }
            set { outputType = value; }
        }
        /// <summary>
        /// 印刷出力順を設定する値を取得または設定します。
        /// </summary>
        public List<string> OutputList
        {
            // Returns the same list each time, so a caller's edits change the stored order
            // directly; a null passed to the setter is kept as null.
            get { return outputList; }
            set { outputList = value; }
        }

        /// <summary>
        /// 摘要その1を取得または設定します。
        /// </summary>
        public string Tekiyo
        {
            get { return tekiyo; }
            set { tekiyo = value; }
        }
    }
}
