/*
 * Defines three value kinds; inside this namespace the name ValueType resolves here, not to
 * System.ValueType.
 */
using System;

namespace JalvaTia.Lambda.Controls
{
    public enum ValueType
    {
        数値,
        文字列,
        /// <summary>
        /// マイナンバーの項目(表示だけの文字列)
        /// </summary>
        MynumberView,
    }
}
