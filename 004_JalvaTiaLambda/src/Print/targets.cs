/*
 * Flags 1 to 16 combine; 提出 | 控 gives 5, and no member is 0.
 */
using System;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 作成対象
    /// </summary>
    [FlagsAttribute()]
    public enum Targets {
        提出 = 1,
        入力 = 2,
        控 = 4,
        OCR = 8,
        OCR2 = 16
    }
}
