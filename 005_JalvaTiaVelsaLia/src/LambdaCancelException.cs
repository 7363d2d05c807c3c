/*
 * Declares an exception type that adds nothing to ApplicationException except its own type. Its
 * four constructors pass their arguments straight to the base, so it can be thrown and caught
 * separately from other exceptions.
 */
using System;
using System.Runtime.Serialization;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// ラムダキャンセル例外処理
    /// </summary>
    public class LambdaCancelException : System.ApplicationException
    {
        #region メソッド
        #region コンストラクタ
        /// <summary>
        /// 基本コンストラクタ
        /// </summary>
        public LambdaCancelException() : base() { }
        /// <summary>
        /// メッセージをセットするときに使うコンストラクタ
        /// </summary>
        /// <param name="message"></param>
        public LambdaCancelException(string message) : base(message) { }
        public LambdaCancelException(string message, System.Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Rebuilds an instance from serialized data by handing info and context to the base
        /// constructor.
        /// </summary>
        public LambdaCancelException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion
        #endregion
    }
}
