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
		signInCloud
	}

}
