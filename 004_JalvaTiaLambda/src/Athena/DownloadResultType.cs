/*
 * Defines five download outcomes, 0 to 4, serialized to XML under the type name
 * DownloadResultTypeAthena.
 */
using System.Xml.Serialization;

namespace JalvaTia.Lambda.Athena
{
    /// <summary>
    /// 検索、ダウンロード結果
    /// </summary>
    [XmlType("DownloadResultTypeAthena")]
    public enum DownloadResultType
    {
        待機中,
        すでに最新バージョンが存在します,
        正常に完了しました,
        ダウンロード失敗しました,
        キャンセルしました,
    }
}
