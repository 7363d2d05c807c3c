/*
 * Defines ten print modes numbered from 1, so the default value 0 matches no member.
 */
namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 印刷モード
    /// </summary>
    public enum PrintMode
    {
        白紙 = 1,
        カラー = 2,
        OCR = 3,
        あて名 = 4,
        OCR_A4H = 5, //Ariento用のCSVを出力。出来上がりが並目になる
        OCR_A3 = 6,
        OCR贈与 = 7, //非課税贈与特例用
        遺産分割 = 8, //法定相続情報一覧図作成支援ツール
        白紙_A5 = 9,
        白紙_B4 = 10,
    }
}
