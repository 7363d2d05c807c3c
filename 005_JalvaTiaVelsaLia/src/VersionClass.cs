/*
 * Returns the executing assembly's version as text, or an empty string if reading it throws.
 */
using System;

namespace JalvaTia.VelsaLia {
    public class VersionClass {
        public static string GetVersion() {
            try {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            } catch (Exception) {
            }
            return "";
        }
    }
}
