namespace JalvaTia.Lambda
{
    /// <summary>
    /// ユーザー権限
    /// </summary>
    public enum authorityType
    {
        //税理士
        birth,  //法人データから個人データを作成した場合、個人データのダウンロードは権限なし
        /// <summary>
        /// The first comment names the tax accountant's rights; the later one marks shared rights.
        /// </summary>
        print,
        upload,
        download,   //こちらが法人データを作成したら、法人データのダウンロードは権限なし
        //共通
        mynumberPreview,
        mynumberPrint,
    }
}
