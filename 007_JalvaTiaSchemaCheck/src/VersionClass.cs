using System;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// このライブラリの版（FormMain.DLLVersionCheck が参照します）
    /// </summary>
    public class VersionClass
    {
        public static string GetVersion()
        {
            try
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            catch (Exception)
            {
            }
            // Any failure reading the assembly version gives an empty string instead of an
            // exception.
            return "";
        }
    }
}
