namespace JalvaTia.Lambda
{
    //対象メニュー
    public enum menuType
    {
        /// <summary>
        /// Values 0 to 3 are implicit; PRINT is pinned at 9, so 4 to 8 have no member.
        /// </summary>
        MNUMIN,     //一般
        MNUMSE,     //個人情報
        MPASSI,
        LOSS,           //失効
        PRINT = 9,      //印刷
        Cloud           //クラウドへのアップロード
    }
}
