namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// データ変換の種類（繰越・変換・準備・準確の各画面と変換処理で使用）
    /// </summary>
    public enum ConvertType
    {
        /// <summary>
        /// 前年データの繰越
        /// </summary>
        繰越,
        /// <summary>
        /// 準備入力データの読込
        /// </summary>
        変換,
        /// <summary>
        /// 準備データの作成
        /// </summary>
        準備,
        /// <summary>
        /// 準確申告用（前年データから作成）
        /// </summary>
        準確前年,
        /// <summary>
        /// 準確申告用（当年データから作成）
        /// </summary>
        準確当年,
        /// <summary>
        /// 準確申告データの変換
        /// </summary>
        準確変換,
    }
}
