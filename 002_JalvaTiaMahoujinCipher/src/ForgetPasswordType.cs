namespace JalvaTia.MahoujinCipher {

	/// <summary>
	/// パスワードを忘れたメニューのモード
	/// </summary>
	public enum ForgetPasswordType {
		/// <summary>
		/// ダウンロードダイアログが要求された時。ヘルプリンクを貼る。
		/// </summary>
		normal,

		/// <summary>
		/// 端末管理ONも添付ファイルが存在しない時。
		/// </summary>
		downloadTanendo,

		/// <summary>
		/// NotExistCompanyCode = true の時。
		/// </summary>
		notExistCompany,

		/// <summary>
		/// クラウド会員のサインインのもの
		/// </summary>
		signInCloud,

		/// <summary>
		/// 指定なし
		/// </summary>
		NONE,

		/// <summary>
		/// クラウドから復元する時
		/// </summary>
		RESTORE,

		/// <summary>
		/// 修復する時
		/// </summary>
		REPAIR,

		/// <summary>
		/// クラウドにデータが無い時
		/// </summary>
		EXCLOUD,

		/// <summary>
		/// クラウドの連携が解除された時
		/// </summary>
		RELEASED,

		/// <summary>
		/// ローカルのデータのもの
		/// </summary>
		Local,

		/// <summary>
		/// クラウドのデータを失った時
		/// </summary>
		lostCloud,

		/// <summary>
		/// マイナンバーの入力から
		/// </summary>
		MyNumber
	}

}
