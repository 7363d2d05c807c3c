/*
 * Flags enum whose eight bits, 1 to 128, combine; for example 1 | 32 gives 33.
 */
using System;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 補助情報
    /// </summary>
    [FlagsAttribute()]
    public enum Jyokens {
        ゼロ印刷 = 1,
        条件 = 2,
        税務署印字項目 = 4,
        実体無 = 8,
        選択項目 = 16,
        最初頁のみ = 32,
        最終頁のみ = 64,
        丸括弧 = 128
    }
}
