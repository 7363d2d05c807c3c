/*
 * Returns the assembly version of the library holding JalvaTia.Lambda.DataManager as text, or an
 * empty string if reading it throws.
 */
using System;

namespace JalvaTia.Lambda2
{
    /// <summary>
    /// Lambda ライブラリ（Lambda2.dll）のバージョン
    /// </summary>
    public class VersionClass
    {
        public static string GetVersion()
        {
            try
            {
                return typeof(JalvaTia.Lambda.DataManager).Assembly.GetName().Version.ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }
    }
}
