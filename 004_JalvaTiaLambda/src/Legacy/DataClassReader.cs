/*
 * Reads a binary file of records, starting after headerSize_ bytes, into DataManager items keyed
 * "OLD_" plus each record's Int32 id. A record is an Int32 id, an Int32 type code, and a payload
 * chosen by the code's tens digit. That payload is an Int64 for numbers, or an Int32 byte length
 * followed by Shift_JIS bytes for strings.
 */
using System;
using System.IO;
using System.Text;

namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    /// DataManagerを読込みを制御する外部読込みクラスです。
    /// </summary>
    public static class DataClassReader
    {
        private const int _ColorGreen = 0x3;
        private const int _KindNum = 0x1;
        private const int _KindStr = 0x2;

        /// <summary>
        /// ファイルを読込みます。
        /// </summary>
        public static void Read(DataManager dataManager_, string filePath_, long headerSize_)
        {
            BinaryReader br;
            DataItem item_;

            Encoding enc = Encoding.GetEncoding("Shift_JIS");
            int indexType_;

            try
            {
                // This reader's UTF-8 encoding only serves PeekChar's end check; strings are
                // decoded with Shift_JIS below.
                br = new BinaryReader(File.Open(filePath_, FileMode.Open, FileAccess.Read), Encoding.GetEncoding("utf-8", new System.Text.EncoderReplacementFallback(""), new System.Text.DecoderReplacementFallback("")));
            }
            catch (FileNotFoundException ex_)
            {
                throw new VelsaLia.LambdaException(ex_.Message, ex_);
            }

            try
            {
                br.BaseStream.Position = headerSize_;
                while (br.PeekChar() != -1)
                {
                    item_ = dataManager_["OLD_" + br.ReadInt32().ToString()];
                    indexType_ = br.ReadInt32();

                    // Type code 213 gives 213 % 100 / 10 = 1 (number) and attribute 213 % 10 = 3.
                    // A tens digit other than 1 or 2 reads no payload.
                    switch ((indexType_ % 100 / 10))
                    {
                        case _KindNum:          // 整数型の場合
                            // 金額の為にint64にしないと扱う範囲の数値が取得出来ない。
                            Int64 ddd = br.ReadInt64();
                            bool IsMinus = ddd < 0;

                            // The magnitude's low and middle 32-bit words build a decimal with
                            // scale 4, so -12345 becomes -1.2345.
                            byte[] bs = BitConverter.GetBytes(Math.Abs(ddd));
                            item_.C = new decimal(BitConverter.ToInt32(bs, 0), BitConverter.ToInt32(bs, 4), 0, IsMinus,
                                (byte)4);     //小数点以下のケタ数。
                            item_.SS = item_.D.ToString();
                            break;

                        case _KindStr:          // 文字列型の場合
                            int len = br.ReadInt32();
                            // A zero length leaves the item's existing string untouched.
                            if (len != 0)
                            {
                                item_.S = enc.GetString(br.ReadBytes(len));
                            }
                            break;
                    }

                    item_.A = (FieldAttribute)(indexType_ % 10);
                }
            }
            catch (EndOfStreamException ex_)
            {
                // A truncated record becomes a LambdaException, and the reader is closed in every
                // case.
                throw new VelsaLia.LambdaException(ex_.Message, ex_);
            }
            finally
            {
                br.Close();
            }
        }
    }
}
