/*
 * Converts text to the full-width form used when writing electronic filing data. Runs of
 * half-width katakana go through NFKC normalization so that voiced marks merge into the letter
 * before them. An ASCII space becomes an ideographic space, printable ASCII is shifted into the
 * full-width block, and any other character is copied unchanged.
 */
using System;
using System.Text;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// 電子申告（eLTAX）の利用可能文字への変換
    /// </summary>
    public static class eLTAXRiyoKanoMoji
    {
        /// <summary>
        /// 電子申告データへ書き出すときと同じ共通変換（半角→全角）を行います。
        /// 半角英数記号は全角に、半角スペースは全角スペースに、半角カナは濁点・半濁点を合成した全角カナに変換します。
        /// 例："ｶﾞA 1" → "ガＡ　１"（文字数 4）。それ以外の文字はそのままです。
        /// </summary>
        public static string MojiConvAthenaCommon(string str_)
        {
            // Null and empty input are returned as they are, so a null stays null and does not
            // become an empty string.
            if (string.IsNullOrEmpty(str_)) return str_;

            StringBuilder sb = new StringBuilder(str_.Length);
            int i = 0;
            while (i < str_.Length)
            {
                char c = str_[i];
                if (c >= '\uFF61' && c <= '\uFF9F')
                {
                    // 半角カナの連続部分を互換分解・合成して全角カナにする（ｶﾞ → ガ）
                    int start = i;
                    while (i < str_.Length && str_[i] >= '\uFF61' && str_[i] <= '\uFF9F') i++;
                    // The whole run is normalized at once because a voiced mark is its own
                    // half-width character. The continue skips the i++ below because the inner
                    // loop has already moved i past the run.
                    sb.Append(str_.Substring(start, i - start).Normalize(NormalizationForm.FormKC));
                    continue;
                }
                if (c == ' ')
                {
                    sb.Append('\u3000');
                }
                else if (c >= '!' && c <= '~')
                {
                    // 'A' (0x41) plus 0xFEE0 gives 0xFF21, the full-width Ａ, and the same offset
                    // works for every character from '!' to '~'.
                    sb.Append((char)(c + 0xFEE0));
                }
                else
                {
                    sb.Append(c);
                }
                i++;
            }
            return sb.ToString();
        }
    }
}
