/*
 * Submission categories with explicit values 0 to 3, so each name keeps a fixed number.
 */
namespace mhcp
{
    /// <summary>
    /// 法定調書の電子提出区分
    /// </summary>
    public enum DenshiTeisyutuKubun
    {
        新規 = 0,
        追加 = 1,
        訂正 = 2,
        取消 = 3,
    }
}
