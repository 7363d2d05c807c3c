using Infragistics.Win.UltraWinEditors;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 印刷画面の数値入力（部数・位置調整・ページ範囲）
    /// </summary>
    public class HandNumericEditor : UltraNumericEditor
    {
    }
}
