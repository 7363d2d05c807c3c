namespace JalvaTia.PackageModules
{
    /// <summary>
    /// データのエディション（DataManager.Edition の値）
    /// </summary>
    public static class EditionFlag
    {
        /// <summary>
        /// エディションの指定なし（DataManager.Edition の初期値）
        /// </summary>
        public const int EDITION_FREE = 0;
    }
}
