namespace JalvaTia.MahoujinCipher {
	/// <summary>
	/// 作業用ディレクトリの種類
	/// </summary>
	public enum WorkDirectoryType {
		/// <summary>
		/// 暗号化したファイルの保存先
		/// </summary>
		Data,

		/// <summary>
		/// 印刷ログの保存先
		/// </summary>
		Log
	}
}
