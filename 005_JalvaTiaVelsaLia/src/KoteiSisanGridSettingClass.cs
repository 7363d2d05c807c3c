using System;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 固定資産アプリケーションで表示されるグリッドの項目の表示設定を
    /// 保持するためのクラスです。
    /// </summary>
    [Serializable()]
    public class KoteiSisanGridSettingClass
    {
        /// <summary>
        /// 項目の設定対象を一意に識別するキーを取得または設定します。
        /// </summary>
        /// <remarks>
        /// 画面の識別 + コントロールの識別 + 項目名 + GridTenpuにおいては、
        /// 項目名に年度が含まれます
        /// </remarks>
        private string key;

        /// <summary>
        /// The width is 0 until it is set. This is also the value of any entry that the indexer
        /// creates on a miss.
        /// </summary>
        private int width;

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public KoteiSisanGridSettingClass()
        {
        }

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }
    }
}
