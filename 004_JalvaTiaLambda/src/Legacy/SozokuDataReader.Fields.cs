/*
 * Both lookups ignore the table name and return a new, empty SortedDictionary on each call.
 * Callers therefore get no field lengths or kinds for any table, and a change to one returned
 * table does not carry over to the next call.
 */
using System.Collections.Generic;

namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    /// 相続税データ(SKBDATA.DAT)の項目定義の部分。
    /// 旧データのテーブルごとの固定桁数・項目種類の表はこの版に含まれないため、どのテーブルも空の表を返します。
    /// 空の表のとき、読み取り側は文字列をそれぞれの長さバイトだけで読み、種類による変換をしません。
    /// </summary>
    static public partial class SozokuDataReader
    {
        /// <summary>
        /// テーブルの項目ごとの固定桁数（キーは折り返した項目番号）
        /// </summary>
        private static SortedDictionary<int, byte> GetFieldLength(string tableName_)
        {
            return new SortedDictionary<int, byte>();
        }

        /// <summary>
        /// テーブルの項目ごとの種類（キーは折り返した項目番号）
        /// </summary>
        private static SortedDictionary<int, byte> GetFieldKind(string tableName_)
        {
            return new SortedDictionary<int, byte>();
        }
    }
}
