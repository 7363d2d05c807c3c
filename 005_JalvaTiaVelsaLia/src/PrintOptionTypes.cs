namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 出力形態
    /// </summary>
    public enum OutputType
    {
        印刷,
        ファイル出力,
    }

    /// <summary>
    /// 地長印刷の出力単位
    /// </summary>
    public enum OutputUnitType
    {
        全体,
        事業所ごと,
    }

    /// <summary>
    /// 総括印刷の出力単位
    /// </summary>
    public enum OutputUnitTypeSokatu
    {
        全体,
        事業所ごと,
    }

    /// <summary>
    /// 印刷対象
    /// </summary>
    public enum PrintTargetType
    {
        全資産,
        選択資産,
    }

    /// <summary>
    /// 枝番表示単位
    /// </summary>
    public enum EdabanPrintType
    {
        まとめて印刷,
        別々に印刷,
    }

    /// <summary>
    /// 取得価額計の印字
    /// </summary>
    public enum SyutokuKagakuSumPrintType
    {
        印刷しない,
        印刷する,
    }

    /// <summary>
    /// 資産明細の出力単位
    /// </summary>
    public enum MeisaiOutputUnitType
    {
        全体,
        事業所ごと,
    }

    /// <summary>
    /// 減損明細の出力形態
    /// </summary>
    public enum GensonMeisaiOutputType
    {
        明細表,
        集計表,
    }

    /// <summary>
    /// 除却期間の指定方法
    /// </summary>
    public enum SyokyakuKikanType
    {
        年間,
        期間指定,
    }

    /// <summary>
    /// 償却資産明細の印刷パターン
    /// </summary>
    public enum SyokyakuMeisaiPrintPattern
    {
        増加資産,
        減少資産,
    }

    /// <summary>
    /// 償却資産明細の数量の印字
    /// </summary>
    public enum SyokyakuSuryoPrintType
    {
        印刷しない,
        印刷する,
    }
}
