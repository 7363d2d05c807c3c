using System;
using System.Xml.Serialization;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// チェック対象（国税・地方税）
    /// ビットごとに & で絞り込みます。両方 = 国税 | 地方税。
    /// Target / None は ChangeDetailItem が Required に入れる別名です（Target = 両方, None = なし）。
    /// </summary>
    [Flags]
    public enum STargets
    {
        なし = 0,
        国税 = 1,
        地方税 = 2,
        両方 = 国税 | 地方税,
        [XmlIgnore]
        None = なし,
        [XmlIgnore]
        Target = 両方,
    }
}
