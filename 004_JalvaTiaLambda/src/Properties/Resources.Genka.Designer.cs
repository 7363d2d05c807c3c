using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace JalvaTia.Lambda.Properties {
  /// <summary>
  /// ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
  /// </summary>
  [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [DebuggerNonUserCode]
  internal partial class Resources_Genka {
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal Resources_Genka() {
    }

    /// <summary>
    /// このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager {
      get {
        if (resourceMan == null) {
          resourceMan = new ResourceManager("JalvaTia.Lambda.Properties.Resources_Genka", typeof(Resources_Genka).Assembly);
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

    internal static string BUMON_MAPPING {
      get {
        return ResourceManager.GetString("BUMON_MAPPING", resourceCulture);
      }
    }

    internal static string IKKATSUKIBETSU_MAPPING {
      get {
        return ResourceManager.GetString("IKKATSUKIBETSU_MAPPING", resourceCulture);
      }
    }

    internal static string IKKATSUMEISAI_MAPPING {
      get {
        return ResourceManager.GetString("IKKATSUMEISAI_MAPPING", resourceCulture);
      }
    }

    internal static string IKKATSUUCHIWAKE_MAPPING {
      get {
        return ResourceManager.GetString("IKKATSUUCHIWAKE_MAPPING", resourceCulture);
      }
    }

    internal static string JIGYOSHA_MAPPING {
      get {
        return ResourceManager.GetString("JIGYOSHA_MAPPING", resourceCulture);
      }
    }

    internal static string JIGYOSHO_MAPPING {
      get {
        return ResourceManager.GetString("JIGYOSHO_MAPPING", resourceCulture);
      }
    }

    internal static string KAMOKU_MAPPING {
      get {
        return ResourceManager.GetString("KAMOKU_MAPPING", resourceCulture);
      }
    }

    internal static string KENSETSU_MAPPING {
      get {
        return ResourceManager.GetString("KENSETSU_MAPPING", resourceCulture);
      }
    }

    internal static string KURISHO_MAPPING {
      get {
        return ResourceManager.GetString("KURISHO_MAPPING", resourceCulture);
      }
    }

    internal static string KURIZEI_MAPPING {
      get {
        return ResourceManager.GetString("KURIZEI_MAPPING", resourceCulture);
      }
    }

    internal static string MUKEI_MAPPING {
      get {
        return ResourceManager.GetString("MUKEI_MAPPING", resourceCulture);
      }
    }

    internal static string NAME_DATASET {
      get {
        return ResourceManager.GetString("NAME_DATASET", resourceCulture);
      }
    }

    internal static string NAME_MDB {
      get {
        return ResourceManager.GetString("NAME_MDB", resourceCulture);
      }
    }

    internal static string NAME_TABLES {
      get {
        return ResourceManager.GetString("NAME_TABLES", resourceCulture);
      }
    }

    internal static string NAME_XML {
      get {
        return ResourceManager.GetString("NAME_XML", resourceCulture);
      }
    }

    internal static string SHICHOSON_MAPPING {
      get {
        return ResourceManager.GetString("SHICHOSON_MAPPING", resourceCulture);
      }
    }

    internal static string SHISANZEI_MAPPING {
      get {
        return ResourceManager.GetString("SHISANZEI_MAPPING", resourceCulture);
      }
    }

    internal static string TOCHI_MAPPING {
      get {
        return ResourceManager.GetString("TOCHI_MAPPING", resourceCulture);
      }
    }

    internal static string YUKEI_MAPPING {
      get {
        return ResourceManager.GetString("YUKEI_MAPPING", resourceCulture);
      }
    }
  }
}
