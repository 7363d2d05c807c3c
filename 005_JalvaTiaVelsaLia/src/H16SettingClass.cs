using System;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 平成16年版の設定項目を保持するクラスです。
    /// </summary>
    /// <remarks>
    /// 設定ファイルの互換のために残る入れ物で、項目を持たない。
    /// </remarks>
    [Serializable()]
    public class H16SettingClass
    {
    }
}
