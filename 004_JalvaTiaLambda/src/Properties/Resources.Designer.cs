using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace JalvaTia.Lambda.Properties {
  /// <summary>
  /// ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
  /// </summary>
  [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [DebuggerNonUserCode]
  internal partial class Resources {
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal Resources() {
    }

    /// <summary>
    /// このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager {
      get {
        if (resourceMan == null) {
          resourceMan = new ResourceManager("JalvaTia.Lambda.Properties.Resources", typeof(Resources).Assembly);
        }
        return resourceMan;
      }
    }

    /// <summary>
    /// 厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対し、
    /// 現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture {
      get {
        return resourceCulture;
      }
      set {
        resourceCulture = value;
      }
    }

    internal static Bitmap AdjustA4P {
      get {
        return (Bitmap)ResourceManager.GetObject("AdjustA4P", resourceCulture);
      }
    }

    internal static Bitmap ArrowRight {
      get {
        return (Bitmap)ResourceManager.GetObject("ArrowRight", resourceCulture);
      }
    }

    internal static Bitmap Calendar {
      get {
        return (Bitmap)ResourceManager.GetObject("Calendar", resourceCulture);
      }
    }

    internal static Bitmap copy1 {
      get {
        return (Bitmap)ResourceManager.GetObject("copy1", resourceCulture);
      }
    }

    internal static Bitmap copy2 {
      get {
        return (Bitmap)ResourceManager.GetObject("copy2", resourceCulture);
      }
    }

    internal static Bitmap file3 {
      get {
        return (Bitmap)ResourceManager.GetObject("file3", resourceCulture);
      }
    }

    internal static Icon Genka {
      get {
        return (Icon)ResourceManager.GetObject("Genka", resourceCulture);
      }
    }

    internal static Bitmap help2 {
      get {
        return (Bitmap)ResourceManager.GetObject("help2", resourceCulture);
      }
    }

    internal static Bitmap helpHot {
      get {
        return (Bitmap)ResourceManager.GetObject("helpHot", resourceCulture);
      }
    }

    internal static Icon Hojin {
      get {
        return (Icon)ResourceManager.GetObject("Hojin", resourceCulture);
      }
    }

    internal static Icon Hotei {
      get {
        return (Icon)ResourceManager.GetObject("Hotei", resourceCulture);
      }
    }

    internal static byte[] FendevioOriginalStyle {
      get {
        return (byte[])ResourceManager.GetObject("FendevioOriginalStyle", resourceCulture);
      }
    }

    internal static byte[] FendevioOriginalStyleMSG {
      get {
        return (byte[])ResourceManager.GetObject("FendevioOriginalStyleMSG", resourceCulture);
      }
    }

    internal static Bitmap right {
      get {
        return (Bitmap)ResourceManager.GetObject("right", resourceCulture);
      }
    }

    internal static Icon Shohi {
      get {
        return (Icon)ResourceManager.GetObject("Shohi", resourceCulture);
      }
    }

    internal static Icon Shotoku {
      get {
        return (Icon)ResourceManager.GetObject("Shotoku", resourceCulture);
      }
    }

    internal static Icon Sozok {
      get {
        return (Icon)ResourceManager.GetObject("Sozok", resourceCulture);
      }
    }

    internal static Bitmap tableproperties {
      get {
        return (Bitmap)ResourceManager.GetObject("tableproperties", resourceCulture);
      }
    }

    internal static Bitmap Time {
      get {
        return (Bitmap)ResourceManager.GetObject("Time", resourceCulture);
      }
    }

    internal static Icon Uchi {
      get {
        return (Icon)ResourceManager.GetObject("Uchi", resourceCulture);
      }
    }

    internal static Bitmap エラー {
      get {
        return (Bitmap)ResourceManager.GetObject("エラー", resourceCulture);
      }
    }

    internal static Bitmap データを開く {
      get {
        return (Bitmap)ResourceManager.GetObject("データを開く", resourceCulture);
      }
    }

    internal static Bitmap データを開く16 {
      get {
        return (Bitmap)ResourceManager.GetObject("データを開く16", resourceCulture);
      }
    }

    internal static Bitmap プログラムの各種設定 {
      get {
        return (Bitmap)ResourceManager.GetObject("プログラムの各種設定", resourceCulture);
      }
    }

    internal static Bitmap ページ設定 {
      get {
        return (Bitmap)ResourceManager.GetObject("ページ設定", resourceCulture);
      }
    }

    internal static Bitmap 事業年度 {
      get {
        return (Bitmap)ResourceManager.GetObject("事業年度", resourceCulture);
      }
    }

    internal static Bitmap 会計事務所 {
      get {
        return (Bitmap)ResourceManager.GetObject("会計事務所", resourceCulture);
      }
    }

    internal static Bitmap 個人名 {
      get {
        return (Bitmap)ResourceManager.GetObject("個人名", resourceCulture);
      }
    }

    internal static Bitmap 処理の選択 {
      get {
        return (Bitmap)ResourceManager.GetObject("処理の選択", resourceCulture);
      }
    }

    internal static Bitmap 印刷 {
      get {
        return (Bitmap)ResourceManager.GetObject("印刷", resourceCulture);
      }
    }

    internal static Bitmap 情報 {
      get {
        return (Bitmap)ResourceManager.GetObject("情報", resourceCulture);
      }
    }

    internal static Bitmap 法人名 {
      get {
        return (Bitmap)ResourceManager.GetObject("法人名", resourceCulture);
      }
    }

    internal static Bitmap 申告区分 {
      get {
        return (Bitmap)ResourceManager.GetObject("申告区分", resourceCulture);
      }
    }

    internal static Bitmap 疑問符 {
      get {
        return (Bitmap)ResourceManager.GetObject("疑問符", resourceCulture);
      }
    }

    internal static Bitmap 警告 {
      get {
        return (Bitmap)ResourceManager.GetObject("警告", resourceCulture);
      }
    }
  }
}
