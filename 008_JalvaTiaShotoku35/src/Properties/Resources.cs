/*
 * Gives typed access by name to icons and bitmaps in the embedded resource set
 * JalvaTia.Shotoku35.Properties.Resources. The ResourceManager is created on first access and
 * cached in a static field. Each property looks its name up under Culture, which stays null unless
 * set; with null, the manager uses the current UI culture.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace JalvaTia.Shotoku35.Properties
{
    /// <summary>
    /// 所得税のリソース（Resources.resx）を型指定で取得するクラスです。
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        /// <summary>
        /// The constructor is internal; every member is static, so there is no need to create an
        /// instance.
        /// </summary>
        internal Resources()
        {
        }

        /// <summary>
        /// このクラスで使用する ResourceManager インスタンスを返します。
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("JalvaTia.Shotoku35.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// リソース検索に使うカルチャ
        /// </summary>
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Icon Kihon
        {
            // GetObject returns null for a missing name, so the cast yields null; a resource of
            // another type would throw InvalidCastException.
            get { return (Icon)ResourceManager.GetObject("Kihon", resourceCulture); }
        }

        internal static Icon Shinkoku
        {
            get { return (Icon)ResourceManager.GetObject("Shinkoku", resourceCulture); }
        }

        internal static Icon Kessan
        {
            get { return (Icon)ResourceManager.GetObject("Kessan", resourceCulture); }
        }

        internal static Icon Keisan
        {
            get { return (Icon)ResourceManager.GetObject("Keisan", resourceCulture); }
        }

        internal static Icon Denshi
        {
            get { return (Icon)ResourceManager.GetObject("Denshi", resourceCulture); }
        }

        internal static Icon Sonota
        {
            get { return (Icon)ResourceManager.GetObject("Sonota", resourceCulture); }
        }

        internal static Bitmap help2
        {
            get { return (Bitmap)ResourceManager.GetObject("help2", resourceCulture); }
        }

        internal static Bitmap helpHot
        {
            get { return (Bitmap)ResourceManager.GetObject("helpHot", resourceCulture); }
        }

        internal static Bitmap right
        {
            get { return (Bitmap)ResourceManager.GetObject("right", resourceCulture); }
        }
    }
}
