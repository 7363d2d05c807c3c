namespace JalvaTia.Lambda
{
    /// <summary>
    /// 魔法陣２の操作状態
    /// </summary>
    public enum MahoujinOperationType
    {
        /// <summary>
        /// 操作なし
        /// </summary>
        なし,
        /// <summary>
        /// ファイルを開く
        /// </summary>
        開く,
        /// <summary>
        /// 最近開いたデータ一覧から開く
        /// </summary>
        最近開いたデータ一覧から開く,
        /// <summary>
        /// アプリケーション起動時のスタートページから開く
        /// </summary>
        スタートページから開く,
        /// <summary>
        /// データリカバリオプションを使用して開く
        /// </summary>
        データリカバリ,
        /// <summary>
        /// 修正後申告データを作成する
        /// </summary>
        修正申告データ作成
    }
}
