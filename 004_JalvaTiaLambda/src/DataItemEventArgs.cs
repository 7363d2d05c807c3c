using System;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// データ項目イベント引数
    /// </summary>
    public class DataItemEventArgs : EventArgs
    {
        /// <summary>
        /// Read-only fields are set once in the constructor.
        /// </summary>
        public readonly EventType eventType; //イベントタイプ
        public readonly string fieldName; //項目名
        public readonly string oldData; //置き換え前データ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="eventType_"></param>
        /// <param name="fieldName_"></param>
        /// <param name="oldData_"></param>
        public DataItemEventArgs(EventType eventType_, string fieldName_, string oldData_)
        {
            eventType = eventType_;
            fieldName = fieldName_;
            oldData = oldData_;

        }
    }
}
