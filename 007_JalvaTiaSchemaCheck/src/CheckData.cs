/*
 * Pairs a raw string value with a FieldAttribute. Both are set once in the constructor and read
 * back through getter-only properties, so an instance never changes after it is built.
 */
using System;
using JalvaTia.Lambda;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// チェック対象の値と、そのフィールド属性
    /// </summary>
    public class CheckData
    {
        private string value;
        private FieldAttribute a;

        public CheckData(string value_, FieldAttribute a_)
        {
            value = value_;
            a = a_;
        }

        /// <summary>値</summary>
        public string Value
        {
            get { return value; }
        }

        /// <summary>フィールド属性</summary>
        public FieldAttribute A
        {
            get { return a; }
        }
    }
}
