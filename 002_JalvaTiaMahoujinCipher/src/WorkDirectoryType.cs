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
		Log,

		/// <summary>
		/// 不明（種類を問わないチェック）
		/// </summary>
		Unknown,

		/// <summary>
		/// 有無のチェック
		/// </summary>
		Check,

		/// <summary>
		/// マイナンバーデータの保存先
		/// </summary>
		MynumberData,

		/// <summary>
		/// 書き込み
		/// </summary>
		WRITE,

		/// <summary>
		/// パスワードを忘れた場合の処理
		/// </summary>
		ForgetPassword,

		/// <summary>
		/// マイナンバー入力画面を開く
		/// </summary>
		OPEN_MCIF
	}
}
