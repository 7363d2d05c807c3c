/*
 * Reads and writes public properties of an object whose type is known only at run time, looking
 * each property up by name through reflection. Both public methods go through the private Property
 * lookup.
 */
using System;
using System.Reflection;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 実行時に読み込んだアセンブリのオブジェクトを、型を知らずにプロパティ名で読み書きします。
    /// </summary>
    public static class UtilityDynamicDll
    {
        private static PropertyInfo Property(object target_, string name_)
        {
            if (target_ == null)
            {
                throw new ArgumentNullException("target_");
            }
            // Only public instance properties match. A static or non-public member therefore
            // raises MissingMemberException below, just as an unknown name does.
            PropertyInfo property = target_.GetType().GetProperty(name_, BindingFlags.Public | BindingFlags.Instance);
            if (property == null)
            {
                throw new MissingMemberException(target_.GetType().FullName, name_);
            }
            return property;
        }

        /// <summary>
        /// プロパティの値
        /// </summary>
        public static object GetProperty(object target_, string name_)
        {
            return Property(target_, name_).GetValue(target_, null);
        }

        /// <summary>
        /// プロパティに値を設定します。
        /// </summary>
        public static void SetProperty(object target_, string name_, object value_)
        {
            Property(target_, name_).SetValue(target_, value_, null);
        }
    }
}
