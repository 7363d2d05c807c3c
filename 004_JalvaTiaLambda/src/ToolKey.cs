namespace JalvaTia.Lambda
{
    /// <summary>
    /// データ一覧画面（FormOpenBase）のツールバーのツールキー
    /// </summary>
    public static class ToolKey
    {
        /// <summary>全てチェックON</summary>
        public const string AllCheckON = "全てチェックON";
        /// <summary>全てチェックOFF</summary>
        public const string AllCheckOFF = "全てチェックOFF";
        /// <summary>選択データチェックON</summary>
        public const string SelectedCheckON = "選択データチェックON";
        /// <summary>データ一覧の右クリックメニュー</summary>
        public const string DataListPop = "DataListPop";
        /// <summary>フォルダメニュー</summary>
        public const string Folder = "Folder";
        /// <summary>フォルダツリーの右クリックメニュー</summary>
        public const string TreePop = "TreePop";
    }
}
